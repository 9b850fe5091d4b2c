/*
 * Drives an expense bill editor that pairs a master row (MasterSource) with detail rows
 * (DetailSource, shown in gdDetail). OnTransfer can start a new bill from a source bill passed in
 * a Hashtable: setOrder fills the master row and auto-saves one detail row. The MasterSource
 * handlers are the gatekeepers: they cancel state changes, saves, deletes and enrols by setting
 * isExec to false when the bill date falls in a closed period or when detail OutlayMoney sums
 * above zero. The lookup button and tree handlers narrow each option dialog's list with row
 * filters built from the current master row. isStockFin, set by OnTransfer, changes how the
 * project dialog is set up in gdDetail_CellButtonEvent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using XzzLibrary.Source;

using hy001Common;
using AlroVo.Properties;

namespace AlroVo
{
    [ToolboxItem(false)]
    public partial class uiFinOutlay : xzUIBoardBase
    {
        #region 成员
        //警告消息处理
        HYWarn FWarn = new HYWarn();
        //参数设置
        HYGoubleParam GoubleParam = new HYGoubleParam();
        //std.hyModuleExecEx 通用模块执行公共过程
        hyModuleExecEx FModuleExecEx = new hyModuleExecEx();
        //std.hyStorReckoning 结帐日期
        hyStorReckoning FReckoning = new hyStorReckoning();
        public string PopedomEx_Shop = "";
        /// <summary>
        /// Container for the components built in InitializeComponent; Dispose releases it only when
        /// disposing is true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set to true by OnTransfer; while true, inserting in the project column first rebuilds
        /// dlgProject with a split tree and a cost-sort filter.
        /// </summary>
        public bool isStockFin = false; 
        #endregion
        public uiFinOutlay()
        {
            // Builds the controls and wires the designer's event handlers; initial() reaches
            // tbxCopartner and tbxShop, so it depends on them existing.
            InitializeComponent();
        }
        #region 无法用设计器设置的部分	
        public override void initial()
        {
            // Base setup runs first, and the tree handlers are attached after it.
            base.initial();
            // Picking a partner sort or a company in a lookup's tree narrows its list.
            tbxCopartner.OptionDialog.AfterSelect += new xzTreeViewEventHandler(tbxCopartner_AfterSelect);
            tbxShop.OptionDialog.AfterSelect += new xzTreeViewEventHandler(tbxShop_AfterSelect);
        }

        public override void OnTransfer(Hashtable htParam)
        {
            // Does nothing unless the parameters carry a non-null BillNo.
            if (htParam["BillNo"] != null)
            {
                // Set before the insert is tried, so the flag stays true even when the insert is
                // refused.
                isStockFin = true;
                // The navigator is refreshed and the new bill filled only if the insert
                // succeeded, so a refused insert leaves the current bill as it was.
                if (MasterSource.ExerciseProperty.Insert())//如果新增成功
                {
                    // The navigator is refreshed first, and then setOrder writes into the row that
                    // the insert made current.
                    MasterSource.SystemParam.DataChangeNavigator();
                    setOrder(htParam);
                }
            }
        }
        #endregion
        #region 重写基类的方法
        /// <summary>
        /// 设置状态Label的统计信息；
        /// </summary>
        /// <param name="StatusInfoLabel">state条的上的Label信息；</param>
        protected override void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel)
        {
            base.SetStatusInfo(StatusInfoLabel);
            // Skipped at design time and when MainBoard is null; otherwise the browse grid and the
            // detail grid both report their aggregates to the same status label.
            if ((!this.DesignMode) && (this.MainBoard != null))
            {
                this.MainBoard.gdBrowse.Aggregate.StatusInfo = StatusInfoLabel;
                gdDetail.Aggregate.StatusInfo = StatusInfoLabel;
            }
        } 
        #endregion
        #region 用户编辑界面、有关控件
        private void Editor_ChangeReadOnly(object sender, xzEditorReadOnlyEventArgs e)
        {
            // The two settings are opposites: the context menu works only while the bill is
            // editable, and the history button only while it is read-only.
            mspDetial.Enabled = !e.ReadOnly;
            btnHistory.Enabled = e.ReadOnly;
        }
        #endregion
        #region 用户工具条上的按钮
        #endregion
        #region 面板用户接口
        /// <summary>
        /// 打开源单所有记录；
        /// </summary>
        private void tbxSrcBillSort_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            // Only a real change of source type resets the details: every detail row is cleared
            // and one blank row is inserted.
            if (e.NewValue != e.OldValue)
            {
                DetailSource.ClearRow();
                DetailSource.ExerciseProperty.Insert();
            }
        }

        #endregion
        #region 主表事件函数;
        /// <summary>
        /// 处理源单带入数据，并自动保存；
        /// </summary>
        private void setOrder(Hashtable htParam)
        {
            // Assumes the current master item is a DataRowView; if it were not, the cast would
            // yield null and the first indexer write would throw.
            DataRowView drvMaster = this.MasterSource.Current as DataRowView;
            DetailSource.ClearRow();
            // The date is written as the string form of the current local time.
            drvMaster["TheDate"] = DateTime.Now.ToString();
            drvMaster["SrcBillSort"] = htParam["SrcBillSort"];
            drvMaster["SrcBillSortName"] = htParam["SrcBillSortName"];
            drvMaster["SrcBillNo"] = htParam["BillNo"];
            // Currency comes from the global parameters here, while an ordinary insert in
            // MasterSource_ChangeSourceExercise writes fixed values.
            drvMaster["MoneyCode"] = GoubleParam.CalcMoney;
            drvMaster["MoneyName"] = GoubleParam.CalcMoneyName;
            drvMaster["ExchangeRate"] = 1.0;
            drvMaster["ParamState"] = 5;
            drvMaster["Copartner"] = htParam["Copartner"];
            drvMaster["CopartnerName"] = htParam["CopartnerName"];
            drvMaster["CopartnerSort"] = htParam["CopartnerSort"];
            drvMaster["ShopSort"] = htParam["ShopSort"];
            drvMaster["ShopCode"] = htParam["ShopCode"];
            drvMaster["ShopName"] = htParam["ShopName"];
            drvMaster["CompanyCode"] = htParam["CompanyCode"];
            drvMaster["DeptCode"] = htParam["DeptCode"];
            drvMaster["DeptName"] = htParam["DeptName"];
            // The source bill's employee fields fill the operator fields.
            drvMaster["OperaterCode"] = htParam["EmployeeCode"];
            drvMaster["OperaterName"] = htParam["EmployeeName"];
            // Commits the master edits before the detail row is inserted.
            this.MasterSource.EndEdit();
            DetailSource.ExerciseProperty.Insert();
            // Makes the last row current before the save.
            DetailSource.MoveLast();
            //执行自动保存;
            DetailSource.ExerciseProperty.Save();
        }
        /// <summary>
        /// 保存和删除发生的逻辑关系的检测和补充；
        /// </summary>
        private void MasterSource_ChangeSourceState(object sender, xzSourceStateEventArgs e)
        {
            // Acts only in the before phase. Setting isExec to false cancels the change, and the
            // three checks below run in order.
            if (e.EventOrder == xzEventOrder.EventBefore)
            {
                if ((this.MasterSource != null) && (this.MasterSource.StateProperty.UseStateValue3))
                {
                    MessageBoxEx.WarnMessage("己经结案的单据不能取消确认！");
                    e.isExec = false;
                }
                else
                {
                    DataRowView drvMaster = this.MasterSource.Current as DataRowView;

                    // The closing-date test runs only when the master table has the column that
                    // EditInfo.TheDate names.
                    if ((this.MasterSource.DataSource as DataView).Table.Columns.Contains(this.MasterSource.EditInfo.TheDate))
                    {
                        //判断是否己经结帐  
                        bool rq = Convert.ToDateTime(drvMaster[this.MasterSource.EditInfo.TheDate]) <= this.FReckoning.getStorLockDate(xzSqlAnalysis.getStrValue(drvMaster["ShopCode"]));
                        // Uses <=, so a bill dated exactly on the shop's reckoning or lock date is
                        // blocked as well. A null ShopCode is passed through getStrValue first.
                        if (Convert.ToDateTime(drvMaster[this.MasterSource.EditInfo.TheDate]) <= this.FReckoning.getStorReckonDate(xzSqlAnalysis.getStrValue(drvMaster["ShopCode"])) || rq)
                        {
                            MessageBoxEx.WarnMessage("登记的日期在结帐的范围内，无法执行当前的操作");
                            e.isExec = false;
                            return;
                        }
                    }
                    // Checks the net total, not single rows. For example, OutlayMoney of 0, 30 and
                    // -10 sums to 20 and blocks, while 30 and -30 sums to 0 and lets the change
                    // proceed.
                    DataView dv = DetailSource.DataSource as DataView;
                    decimal svalue = 0;                    
                    foreach (DataRowView drv in dv)
                    { 
                        svalue += xzSqlAnalysis.getValue(drv["OutlayMoney"]);                       
                    }
                    if (svalue > 0)
                    {
                        MessageBoxEx.WarnMessage("此单据已分配到生产指令单，不允许操作!");
                        e.isExec = false;
                    }
                }
            }
        }
        /// <summary>
        /// 改变单据数据状态；
        /// </summary>
        private void MasterSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
            DataRowView drvMaster = this.MasterSource.Current as DataRowView;
            //开启历史记录功能;
            FModuleExecEx.HistoryExecEx(this.MasterSource, e);
            // Save, delete, enrol and reverse enrol are all refused in the before phase once the
            // detail OutlayMoney total is above zero. The return skips the save checks below.
            if ((e.SourceExercise == xzSourceExercise.Save || e.SourceExercise == xzSourceExercise.Del || 
                 e.SourceExercise == xzSourceExercise.Enrol || e.SourceExercise == xzSourceExercise.Antieenrol)
                 && e.EventOrder == xzEventOrder.EventBefore)
            { 
                DataView dv = DetailSource.DataSource as DataView;
                decimal svalue = 0;
                foreach (DataRowView drv in dv)
                {
                    svalue += xzSqlAnalysis.getValue(drv["OutlayMoney"]);
                }
                if (svalue > 0)
                {
                    MessageBoxEx.WarnMessage("此单据已分配到生产指令单，不允许操作!");
                    e.isExec = false;
                    return;
                }
            }
            // After an insert, a forced insert also adds a first detail row, and then the default
            // currency, rate and ParamState are written.
            if (e.SourceExercise == xzSourceExercise.Insert && e.EventOrder == xzEventOrder.EventAfter)
            {
                if (e.SourceInsert == xzSourceExerciseDeal.Enforce) DetailSource.ExerciseProperty.Insert();
                drvMaster["MoneyCode"] = "001";
                drvMaster["MoneyName"] = "人民币";
                drvMaster["ExchangeRate"] = 1.0;
                drvMaster["ParamState"] = 5;
            }
            //保存前检测
            if (e.SourceExercise == xzSourceExercise.Save 
                && e.EventOrder == xzEventOrder.EventBefore)
            {
                // Save checks run in this order: shop present, date outside the closed period, at
                // least one grid row, then each detail row's ProjectCode and SumMoney. A Hint call
                // returns true on failure, and the handler stops at the first one.
                if (xzWarn.HintEmpty(this.tbxShop, drvMaster["ShopCode"], 
                    "物流机构不能为空，请填写！", e) == true) return;
                if ((this.MasterSource.DataSource as DataView).Table.Columns.Contains(this.MasterSource.EditInfo.TheDate))
                {
                    //判断是否己经结帐  
                    bool rq = Convert.ToDateTime(drvMaster[this.MasterSource.EditInfo.TheDate]) <= this.FReckoning.getStorLockDate(xzSqlAnalysis.getStrValue(drvMaster["ShopCode"]));
                    // Both dates are read here, unlike the state handler, where the reckon lookup
                    // is skipped once the lock test is true.
                    bool rq1 = Convert.ToDateTime(drvMaster[this.MasterSource.EditInfo.TheDate]) <= this.FReckoning.getStorReckonDate(xzSqlAnalysis.getStrValue(drvMaster["ShopCode"]));

                    if (rq || rq1)
                    {
                        MessageBoxEx.WarnMessage("登记的日期在结帐的范围内，无法执行当前的操作");
                        e.isExec = false;
                        return;
                    }
                }

                // A bill with no detail rows cannot be saved.
                if (xzWarn.HintZero(this.gdDetail.RowCount, e)) return;
                
                // Messages name the row by its RowNo value rather than its position in the grid.
                foreach (DataRowView drvDetail in DetailSource)
                {
                    if (xzWarn.HintEmpty(drvDetail["ProjectCode"],
                        string.Format("第{0}行记录费用类型为空，请先填写！", drvDetail["RowNo"]), e)) return;
                    if (xzWarn.HintZero(drvDetail["SumMoney"], 
                        string.Format("第{0}行记录金额为零，请先填写！", drvDetail["RowNo"]), e)) return;
                }
            } 
        }
        /// <summary>
        /// 新增时指定不能复制的字段；
        /// </summary>
        private void MasterSource_SourceCopyto(object sender, xzSourceCopytoEventArgs e)
        {
            // A copied bill does not take the date, use state, state, history or flow columns of
            // the original.
            e.NotColumns = (new string[] { "TheDate", "IsUse", "UseState", "TheState", "History", "FlowBit", "FlowChart" });
        }
        /// <summary>
        /// 改变物流门店时
        /// </summary>
        private void tbxShop_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                // A different shop clears the director and operator codes and names, but DeptCode
                // and DeptName are kept.
                this.MasterSource.SetCurrentRowFieldNull(new string[] { "DirectorCode", "DirectorName", "OperaterCode", "OperaterName" });
            }
        }
        #endregion
        #region 主表能用到的xzBindingSourceOption
        /// <summary>
        /// 过滤条件中的值转义单引号;
        /// </summary>
        private static string EscapeFilter(object value)
        {
            // Doubles single quotes so a value stays inside a quoted RowFilter literal; for
            // example, a'b becomes a''b. A null value becomes an empty string, which yields a
            // filter matching every code.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 参数过滤,选择主管部门;
        /// </summary> 
        private void tbxDept_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView drvMaster = this.MasterSource.Current as DataRowView;
                // Requires ShopCode, but the prefix is taken from ShopDeptCode. For example, "01"
                // gives "TheCode like '01%'".
                if (xzWarn.HintEmpty(drvMaster["ShopCode"], "请先选择[门店]！", e)) return;
                tbxDept.OptionDialog.LookSource.FilterProperty.OtherRowFilter =
                        string.Format("TheCode like '{0}%'", EscapeFilter(drvMaster["ShopDeptCode"]));
            }
        }
        /// <summary>
        /// 参数过滤,选择主管人员和业务员;
        /// </summary>
        private void tbxDirector_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView drvMaster = this.MasterSource.Current as DataRowView;
                // Shared by the director and operator buttons, and both need a department;
                // department "0102" limits either list to DeptCode values starting with 0102.
                if (xzWarn.HintEmpty(drvMaster["DeptCode"], "请先选择[部门]！", e)) return;
                {
                    string sqlStr = string.Format("DeptCode Like '{0}%'", EscapeFilter(drvMaster["DeptCode"]));
                    // The comparison uses upper case, so the control name "tbxOperater" matches
                    // "TBXOPERATER". A sender with any other name sets no filter.
                    switch (((xzTextBox)sender).Name.ToUpper())
                    {
                        case "TBXDIRECTOR":
                            tbxDirector.OptionDialog.LookSource.FilterProperty.OtherRowFilter = sqlStr;
                            break;
                        case "TBXOPERATER":
                            tbxOperater.OptionDialog.LookSource.FilterProperty.OtherRowFilter = sqlStr;
                            break;
                    }
                }
            }
        }
        #endregion
        #region 明细能用到的xzBindingSourceOption
        /// <summary>
        /// 明细来源;
        /// </summary> 
        /// <param name="dlgName"></param>
        private void ProjectContent(xzOptionDialogGride dlgName)
        {
            DataRowView drvMaster = this.MasterSource.Current as DataRowView;
            // ExecMluti returns the rows picked in the dialog; an empty list leaves the details
            // unchanged.
            ArrayList alProject = dlgName.ExecMluti();
            bool isFirst = true;
            foreach (DataRowView drvProject in alProject)
            {
                // The first pick fills the current detail row; each later pick inserts a new row
                // and moves to it. Each row is saved as soon as it is filled.
                if (!isFirst)
                {
                    DetailSource.ExerciseProperty.Insert();
                    DetailSource.MoveLast();
                }
                DataRowView drvDetail = DetailSource.Current as DataRowView;
                drvDetail["ProjectCode"] = drvProject["TheCode"];
                drvDetail["ProjectName"] = drvProject["TheName"];
                drvDetail["CostSort"] = drvProject["CostSort"];
                drvDetail["CostSortName"] = drvProject["CostSortName"];
                DetailSource.ExerciseProperty.Save();
                isFirst = false;
            }
        }
        private void gdDetail_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            DataRowView drvMaster = this.MasterSource.Current as DataRowView;
            DataRowView drvDetail = DetailSource.Current as DataRowView;
            // Only the ProjectCode column is handled; button clicks in other columns do nothing.
            string columnName = (e.CurrentColumn).DataPropertyName.ToUpper();             
            switch (columnName)
            {
                case "PROJECTCODE":
                    switch (e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Insert:
                            if (isStockFin)
                            {
                                Hashtable htsArg = new xzTableViewDeal().LoadTableViewArg((
                                    this.ServerSked as IServerSkedDatabase).GetTableParams(MasterSource.ModuleName, base.SystemParam.RemotingParam));
                                string strName = "FinOutlay".ToUpper();
                                // The dialog is reconfigured only when the module's table
                                // parameters contain the FINOUTLAY key.
                                if (htsArg.ContainsKey(strName))
                                    base.SystemParam.ExtendDataDeal.setOptionDialog(dlgProject, htsArg[strName] as xzTableViewItem, "FinanceSubject", "hySystem");

                                this.dlgProject.AssembleDeal.NodeMode = xzModuleNodeMode.AllStarNode;  //分割窗不要树形；

                                // The split tree is built from the DatumFinCostSort2 rows matching
                                // this code filter.
                                DataView dv_TheCode = base.SystemParam.ExtendDataDeal.getDataTable("DatumFinCostSort2",
                                    "TheCode='F004'").DefaultView;
                                this.dlgProject.InitialSplitTree(dv_TheCode, "TheCode", "TheName");
                                this.dlgProject.AfterSelect += delegate(object senders, xzTreeViewEventArgs ee)
                                {
                                    if (ee.e_TreeView.Node is xzTreeNode)
                                    {
                                        xzTreeNode node = ee.e_TreeView.Node as xzTreeNode;
                                        string sTheCode = xzSqlAnalysis.getStrValue(node.Row["TheCode"]);
                                        string sFilter = "";
                                        // A node without a code shows every project ("1=1");
                                        // otherwise the list is limited to that CostSort.
                                        if (sTheCode == "") sFilter = "1=1"; else sFilter = string.Format(" CostSort = '{0}' ", EscapeFilter(sTheCode));
                                        this.dlgProject.LookSource.FilterProperty.TreeRowFilter = sFilter;
                                    }
                                };
                            }
                            // The cell event is handed to the dialog before the selection runs.
                            this.dlgProject.Param = e;
                            ProjectContent(dlgProject);
                            break;
                        case xzTextBoxSelectStyle.Delete:
                            // Delete on the project cell calls SetCurrentRowNull on the current
                            // detail row.
                            DetailSource.SetCurrentRowNull();  //删除吧；
                            break;
                    }
                    break;
            }
        }
        #endregion
        #region 按钮事件======================================================================
        private void btnApprove_Click(object sender, EventArgs e)
        {
            // Shows the approval flow of the current master bill in dlgApproveFlow.
            FModuleExecEx.ViewApproveFlow(MasterSource, dlgApproveFlow);
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Opens the history view through the tab control and MainBoard.
            MasterSource.EditInfo.ShowHistory(tabControl1, MainBoard);
        }
        #endregion
        #region 移动面板
        private void bdgDetail_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void bdgDetail_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        private void tbxCopartner_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView drvMaster = this.MasterSource.Current as DataRowView;
                // Needs CompanyCode, although the prompt names the logistics unit; the list keeps
                // partners whose CompanyCode starts with it.
                if (xzWarn.HintEmpty(drvMaster["CompanyCode"], "请先选择[物流机构]！", e)) return;
                tbxCopartner.OptionDialog.LookSource.FilterProperty.OtherRowFilter =
                        string.Format("CompanyCode like '{0}%'", EscapeFilter(drvMaster["CompanyCode"]));
            }

        }

        private void Editor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DetailSource_SourceCopyto(object sender, xzSourceCopytoEventArgs e)
        {
            // A copied detail row does not take CostMoney.
            e.NotColumns = (new string[] { "CostMoney"});
        }

        private void tbxCopartner_AfterSelect(object sender, xzTreeViewEventArgs e)
        {

            if (e.e_TreeView.Node is xzTreeNode)
            {
                xzTreeNode node = e.e_TreeView.Node as xzTreeNode;
                string scopartnerSort = xzSqlAnalysis.getStrValue(node.Row["CopartnerSort"]);
                string sSortCode = xzSqlAnalysis.getStrValue(node.Row["SortCode"]);
                string sFilter = "";
                // Without a SortCode the filter is only " CopartnerSort = 'A' ". With SortCode
                // "01" it becomes " CopartnerSort = 'A' and SortCode like '01%' ".
                if (sSortCode == "") sFilter = string.Format(" CopartnerSort = '{0}' ", EscapeFilter(scopartnerSort)); else
                    sFilter = string.Format(" CopartnerSort = '{0}' and SortCode like '{1}%' ", EscapeFilter(scopartnerSort), EscapeFilter(sSortCode));
                this.tbxCopartner.OptionDialog.LookSource.FilterProperty.TreeRowFilter = sFilter;
            }   

        }

        private void dlgProject_AfterSelect(object sender, xzTreeViewEventArgs e)
        {

            if (e.e_TreeView.Node is xzTreeNode)
            {
                xzTreeNode node = e.e_TreeView.Node as xzTreeNode;
                string sTheCode = xzSqlAnalysis.getStrValue(node.Row["TheCode"]);
                string sFilter = "";
                // Same rule as the handler attached in gdDetail_CellButtonEvent: an empty code
                // shows all rows, otherwise rows of that CostSort.
                if (sTheCode == "") sFilter = "1=1"; else sFilter = string.Format(" CostSort = '{0}' ", EscapeFilter(sTheCode));
                this.dlgProject.LookSource.FilterProperty.TreeRowFilter = sFilter;
            }   

        }
        private void tbxShop_AfterSelect(object sender, xzTreeViewEventArgs e)
        {

            if (e.e_TreeView.Node is xzTreeNode)
            {
                if (e.e_TreeView.Node != null)
                {
                    // The node's Value is used as an exact CompanyCode match for the shop list.
                    string smonth = (e.e_TreeView.Node as xzTreeNode).Value;
                    this.tbxShop.OptionDialog.LookSource.FilterProperty.TreeRowFilter =
                                   string.Format(" CompanyCode = '{0}' ", EscapeFilter(smonth));
                }
            }
        }
    }
}
