/*
 * Runs a WinForms editing board for one production record that works in three modes (plan,
 * planting order or production standard). The record has two detail grids: work steps
 * (DetailSource) and cost items (DetailSourceCost). Master-source events cancel deletes that fail
 * a server check, record history, seed detail rows on insert, validate before save, block state
 * changes on closed bills and count print previews. Edits to a cost amount recompute every detail
 * row's money through CalcCost or CalcStandardCost. CalcBillData then rolls the results into the
 * master row's quantity, unit cost and finished-money fields. Cost item "031" is derived from the
 * work-step totals rather than typed in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using XzzLibrary.Source;
using hy001Common;

namespace AlroVo
{
    public partial class uiProducePlan : XzzLibrary.Source.xzUIBoardBase
    {
        int x, y;
        private XzzLibrary.Source.xzBoardBill MainBoard;
        private System.Windows.Forms.Panel plEnrol;
        private System.Windows.Forms.TabControl tabContral;
        private System.Windows.Forms.TabPage tabInfo;
        private XzzLibrary.Source.xzEditor Editor;
        private XzzLibrary.Source.xzGrid gdDetail;
        private XzzLibrary.Source.xzTextBox tbxDept;
        private XzzLibrary.Source.xzTextBox tbxPlanAreaNumber;
        private XzzLibrary.Source.xzTextBox tbxShop;
        private XzzLibrary.Source.xzTextBox tbxRemark;
        private XzzLibrary.Source.xzTextBox tbxTheBatch;
        private XzzLibrary.Source.xzTextBox btnBargainCode;
        private XzzLibrary.Source.xzTextBoxCalendar tbxTheDate;
        private XzzLibrary.Source.xzBindingNavigator bdgDetail;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnAutoSize;
        protected System.Windows.Forms.ContextMenuStrip mspDetial;
        private System.Windows.Forms.ToolStripMenuItem muiAggregate;
        private System.Windows.Forms.ToolStripMenuItem muiAbortDeal;
        protected XzzLibrary.Source.xzOptionDialogGride dlgApproveFlow;
        private System.Windows.Forms.ImageList imageList;
        private XzzLibrary.Source.xzBindingSourceDetail DetailSource;
        private XzzLibrary.Source.xzGrid gdDetailCost;
        private XzzLibrary.Source.xzTextBox tbxProduct;
        private XzzLibrary.Source.xzBindingSourceDetail DetailSourceCost;
        protected System.Windows.Forms.ContextMenuStrip mspDetialCost;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripButton btnApprove;
        private System.Windows.Forms.ToolStripButton btnProduceStandard;
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceStandard;
        private XzzLibrary.Source.xzTextBox tbxSrcBillSort;
        private XzzLibrary.Source.xzOptionDialogGride dlgProducePlan;
        private XzzLibrary.Source.xzTextBox tbxPlanCostPrice;
        private XzzLibrary.Source.xzTextBox tbxPlanSumMoney;
        private XzzLibrary.Source.xzTextBox tbxPlanNumber;
        private XzzLibrary.Source.xzTextBox tbxFarmFacility;
        private XzzLibrary.Source.xzTextBox tbxFarmType;
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceFlow;
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceCost;
        private XzzLibrary.Source.xzTextBox tbxAreaNumber;
        private XzzLibrary.Source.xzTextBox tbxNumber;
        private XzzLibrary.Source.xzTextBox tbxSrcBillNo;
        private XzzLibrary.Source.xzGridFoot gdftDetail;
        private XzzLibrary.Source.xzGridFoot gdftDetailCost;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private XzzLibrary.Source.xzTextBox tbxPlanSalePrice;
        private XzzLibrary.Source.xzTextBox tbxPlanAreaCostPrice;
        private XzzLibrary.Source.xzTextBox tbxProductSeed;
        private XzzLibrary.Source.xzTextBox tbxTechnician;
        private XzzLibrary.Source.xzTextBox tbxFarmArea;
        private XzzLibrary.Source.xzTextBoxCalendar tbxPlanDate;
        private XzzLibrary.Source.xzTextBoxCalendar tbxFinishDate;
        private XzzLibrary.Source.xzTextBox tbxSaleNumber;
        private XzzLibrary.Source.xzTextBox tbxFinishSaleMoney;
        private XzzLibrary.Source.xzTextBox tbxFinishSumMoney;
        private XzzLibrary.Source.xzTextBox tbxFinishNumber;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbxSplitPlan;
        private XzzLibrary.Source.xzOptionDialogGride dlgDefaultProductCost;
        private XzzLibrary.Source.xzTextBox tbxSumMoney;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private XzzLibrary.Source.xzTextBox xzTextBox2;
        private XzzLibrary.Source.xzTextBox xzTextBox1;
        private XzzLibrary.Source.xzTextBox xzTextBox7;
        private XzzLibrary.Source.xzTextBox xzTextBox6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private XzzLibrary.Source.xzTextBox tbxIncludeNumber;
        private XzzLibrary.Source.xzTextBox tbxIncludeMoney;
        private System.Windows.Forms.ToolStripButton tlbInclude;
        private XzzLibrary.Source.xzTextBox tbxMaxAreaNow;
        private XzzLibrary.Source.xzTextBox tbxSumAreaAdd;
        private System.Windows.Forms.ToolStripButton btnPlantView;
        private XzzLibrary.Source.xzOptionDialogGride dlgPlantView;
        private XzzLibrary.Source.xzInfoForChartFlow MainBoardInfo;
        private Hashtable haDataSetLook = new Hashtable();

        /// <summary>
        /// FModuleExecEx writes history for every master exercise event in
        /// MasterSource_ChangeSourceExercise.
        /// </summary>
        private hy001Common.HYWarn FWarn = new hy001Common.HYWarn();
        private hyModuleExecEx FModuleExecEx = new hyModuleExecEx();
        /// <summary>
        /// Starts in Plan mode. This value picks which save checks run in
        /// MasterSource_ChangeSourceExercise and which cost formula CalcBillData and
        /// gdDetailCost_CellEndEdit use.
        /// </summary>
        private xzProduceBoard FProduceBoard = xzProduceBoard.Plan;

        public string PopedomEx_Product="";
        public string PopedomEx_Shop = "";
        public string PopedomEx_ProduceBase = "";
        public bool bComplete = true;

        // The split context that tbxSplitPlan_Click hands to prvSplitPlan.
        private string BillNo, EmployeeCode, EmployeeName, SplitRemark, SplitDate;
        private int UseState;
        private fmSplitPlan frmBase;

        private System.ComponentModel.IContainer components = null;

        public uiProducePlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The board's mode (plan, planting order or production standard), handed in by the host.
        /// </summary>
        public xzProduceBoard ProduceBoard
        {
            get { return FProduceBoard; }
            set { FProduceBoard = value; }
        }

        public override void initial()
        {
            base.initial();
            // Picking a category in the product lookup's tree narrows the product list.
            tbxProduct.OptionDialog.AfterSelect += new xzTreeViewEventHandler(TreeViewNode_SelectedChanged);
        }


        /// <summary>
        /// Sends the aggregate readouts of both the browse grid and the work-step grid to the
        /// shared status label. This is skipped in the designer and while MainBoard does not exist
        /// yet.
        /// </summary>
        protected override void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel)
        {
            base.SetStatusInfo(StatusInfoLabel);
            if (!this.DesignMode && MainBoard != null)
            {
                MainBoard.gdBrowse.Aggregate.StatusInfo = StatusInfoLabel;
                gdDetail.Aggregate.StatusInfo = StatusInfoLabel;
            }
        }

        /// <summary>
        /// Rolls the detail costs up into the master row: planned quantity, per-unit cost and
        /// finished money. Nothing happens in Query mode or when there is no current row.
        /// </summary>
        private void CalcBillData()
        {
            if (this.MasterSource.SourceModify == xzSourceModify.Query) return;
            // Commits pending editor input into the row first, so the text boxes and DataBuffer
            // give the same values.
            this.MasterSource.EndEdit();

            DataRowView DataBuffer = this.MasterSource.Current as DataRowView;
            if (DataBuffer == null) return;

            decimal AreaYield = 0M;
            // TryParse leaves 0 for blank or non-numeric text, and 0 is then raised to 1. The
            // products and the division below therefore never use a zero yield or a zero area.
            decimal.TryParse(tbxNumber.EditText, out AreaYield);
            if (AreaYield == 0M) AreaYield = 1M;

            decimal AreaNumber = 0M;
            decimal.TryParse(tbxAreaNumber.EditText, out AreaNumber);
            if (AreaNumber == 0M) AreaNumber = 1M;

            // Planned quantity is acres times per-acre yield, e.g. 5 acres × 400 gives 2000.
            tbxPlanNumber.EditText = string.Format("{0}", AreaNumber * AreaYield);
            decimal FinishNumber = 0M;
            decimal.TryParse(tbxFinishNumber.EditText, out FinishNumber);
            switch (FProduceBoard)
                {
                    case xzProduceBoard.Plan:
                    case xzProduceBoard.Dictate:
                        // AreaNumber was already forced to at least 1 above, so this branch never
                        // runs here and Plan and Dictate always go through CalcCost.
                        if (AreaNumber == 0M) CalcStandardCost(0M);
                        else CalcCost(AreaNumber);
                        break;

                    case xzProduceBoard.Standard:
                        // In Standard mode the stored per-acre cost is scaled by the area and the
                        // detail rows are left alone. With the default area of 1 set on insert,
                        // the total equals the per-acre cost.
                        tbxPlanSumMoney.EditText = string.Format("{0}", AreaNumber * xzSqlAnalysis.getValue(DataBuffer["PlanAreaCostPrice"]));
                        break;
                }
           // Per-unit cost is per-acre cost divided by per-acre yield, e.g. 800 / 400 gives 2;
           // AreaYield is never zero at this point.
           DataBuffer["PlanCostPrice"] =  xzSqlAnalysis.getValue(DataBuffer["PlanAreaCostPrice"]) / AreaYield;
           DataBuffer["PlanNumber"] = AreaNumber * AreaYield;

            decimal PlanCostPrice = xzSqlAnalysis.getValue(DataBuffer["PlanCostPrice"]);

            // Finished money is finished quantity times the unit cost just stored, e.g. 150 × 2
            // gives 300. A blank finished quantity parses to 0 and gives 0.
            DataBuffer["FinishSumMoney"] = FinishNumber * PlanCostPrice;
            // Commits the derived values so bound controls and later saves see them.
            this.MasterSource.EndEdit();
        }
        /// <summary>
        /// The production-standard button is usable only while the editor is editable.
        /// </summary>
        private void Editor_ChangeReadOnly(object sender, xzEditorReadOnlyEventArgs e)
        {
            btnProduceStandard.Enabled = !e.ReadOnly;
        }

        /// <summary>
        /// Returns false, with a hint, when there is no current record. Otherwise it calls the
        /// server with request code 1 and the bill number. The returned table is not read: true
        /// means only that the call did not throw, and any exception is shown as a warning and
        /// gives false.
        /// </summary>
        private bool HasDeal()
        {
            if (xzWarn.HintCurrerNull(MasterSource) == true) return false;
            DataRowView DataBuffer = this.MasterSource.Current as DataRowView;
            Hashtable Param = new Hashtable();
            Param.Add(0, DataBuffer["BillNo"].ToString());
            try
            {
                IServerSkedUserExecEx ISked = ServerSked as IServerSkedUserExecEx;
                ISked.getUserHashtable(Param, 1, SystemParam.RemotingParam);
                return true;
            }
            catch (Exception err)
            {
                MessageBoxEx.WarnMessage(err.Message);
                return false;
            }
        }


        /// <summary>
        /// Fills the cost grid with one row per row of Table, copying TheCode and TheName into
        /// CostItem and CostItemName. The first source row reuses the current cost row if there is
        /// one, such as the blank row added when a new master row is inserted. Each later row
        /// inserts a new row and moves to it, and every filled row is saved at once.
        /// </summary>
        private void SetDetailRowStandardCost(DataTable Table, decimal AreaNumber)
        {
            bool bFirstInsert = true;
            DataRowView drvBuffer;
            foreach (DataRow drvSource in Table.Rows)
            {
                if (bFirstInsert == false || this.DetailSourceCost.Current == null)
                {
                    this.DetailSourceCost.ExerciseProperty.Insert();
                    this.DetailSourceCost.MoveLast();
                }

                drvBuffer = this.DetailSourceCost.Current as DataRowView;
                drvBuffer["CostItem"] = drvSource["TheCode"];
                drvBuffer["CostItemName"] = drvSource["TheName"];
                this.DetailSourceCost.ExerciseProperty.Save();

                bFirstInsert = false;
            }
        }

        /// <summary>
        /// Central handler for master add, delete and save events; it returns early to stop at the
        /// first failed check. Delete is cancelled before it runs when HasDeal fails. The history
        /// call therefore happens only for events that got past that check.
        /// </summary>
        private void MasterSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
            DataRowView drvMast = MasterSource.Current as DataRowView;

            if (e.SourceExercise == xzSourceExercise.Delete && e.EventOrder == xzEventOrder.Before)
            {
                if (HasDeal() == false) { e.isExec = false; return; }
            }
            FModuleExecEx.HistoryExecEx(this.MasterSource, e);
            #region 新增插入行的处理
            if (e.SourceExercise == xzSourceExercise.Insert && e.EventOrder == xzEventOrder.After)
            {
                if (e.SourceInsert == xzSourceExerciseDeal.InsertNewRow)
                {
                    // A new master row gets one blank row in each detail grid. The fill helpers
                    // then write into those rows instead of inserting.
                    this.DetailSource.ExerciseProperty.Insert();
                    this.DetailSourceCost.ExerciseProperty.Insert();
                    switch (FProduceBoard)
                    {
                        case xzProduceBoard.Dictate://耕作令 
                            break;
                        case xzProduceBoard.Plan://种植计划
                            break;
                        case xzProduceBoard.Standard://种植标准
                            //没有亩数输入时默认唯一的1亩
                            drvMast["AreaNumber"] = 1;
                            // The default cost items are loaded only when the lookup already has a
                            // data source. The list is refetched from the
                            // "DatumDefaultProduceCost" source each time before it is copied into
                            // the cost grid.
                            if (dlgDefaultProductCost.LookSource != null && dlgDefaultProductCost.LookSource.DataSource != null)
                            {
                                dlgDefaultProductCost.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgDefaultProductCost, "DatumDefaultProduceCost", true).DefaultView;
                                DataTable tbBuffer = (dlgDefaultProductCost.LookSource.DataSource as DataView).Table;

                                //成本明细
                                SetDetailRowStandardCost(tbBuffer, 0);
                            }
                            break;
                    }
                }
            }
            #endregion
            #region 检查校验
            // Save checks run in a fixed order and stop at the first one that reports a problem.
            // Area, base and product must be filled in, and yield and expected sale price must be
            // non-zero, in every mode.
            if (e.SourceExercise == xzSourceExercise.Save && e.EventOrder == xzEventOrder.Before)
            {//存盘之前
                if (xzWarn.HintEmpty(tbxAreaNumber, drvMast["AreaNumber"], "[亩数]不能为空，请填写！", e)) return;
                if (xzWarn.HintEmpty(tbxShop, drvMast["ShopCode"], "[基地]不能为空，请填写！", e)) return;
                if (xzWarn.HintEmpty(tbxProduct, drvMast["ProductCode"], "[产品]不能为空，请填写！", e)) return;
                if (xzWarn.HintZero(tbxNumber, drvMast["Number"], "[单亩产量]不能为零，请填写！", e)) return;
                if (xzWarn.HintZero(tbxPlanSalePrice, drvMast["PlanSalePrice"], "[预计售价]不能为零，请填写！", e)) return;

                if (FProduceBoard == xzProduceBoard.Plan || FProduceBoard == xzProduceBoard.Dictate)
                {
                    if (FProduceBoard == xzProduceBoard.Plan)
                    {
                        if (xzWarn.HintEmpty(tbxFinishDate, drvMast["FinishDate"], "[结束日期]不能为空，请填写！", e)) return;

                        // Plan mode requires a finish date that is not earlier than the start date
                        // TheDate. Equal dates pass.
                        if (xzSqlAnalysis.getDateTime(drvMast["FinishDate"]) < xzSqlAnalysis.getDateTime(drvMast["TheDate"]))
                        {
                            MessageBoxEx.WarnMessage("开始日期不能大于结束日期,请重新填写！");
                            e.isExec = false;
                            return;
                        }
                    }
                    if (FProduceBoard == xzProduceBoard.Dictate)//耕作令
                    {
                        // In planting-order mode the finish date may be blank. The start/finish
                        // check applies only when it is filled in.
                        if (xzSqlAnalysis.getStrValue(drvMast["FinishDate"]) != "")
                        {
                            if (xzSqlAnalysis.getDateTime(drvMast["FinishDate"]) < xzSqlAnalysis.getDateTime(drvMast["TheDate"]))
                            {
                                MessageBoxEx.WarnMessage("开始日期不能大于结束日期,请重新填写！");
                                e.isExec = false;
                                return;
                            }
                        }
                    }
                }
                switch (FProduceBoard)
                {
                    case xzProduceBoard.Dictate:
                        if (xzWarn.HintEmpty(tbxFarmType, drvMast["FarmTypeCode"], "[种植方式]不能为空，请填写！", e)) return;
                        if (xzWarn.HintEmpty(tbxTheBatch, drvMast["TheBatch"], "批号不能为空，请填写！", e)) return;

                        // Batch numbers must be unique. The server is asked, under request code 3,
                        // with bill number, product category, product and batch. Element 0 of the
                        // reply is a bool, and true cancels the save.
                        Hashtable HashPa = new Hashtable();
                        string theBillNo = drvMast["BillNo"].ToString();
                        string TheSortCode, TheCCode, TheBx;

                        TheSortCode = drvMast["ProductSortCode"].ToString();
                        TheCCode = drvMast["ProductCode"].ToString();
                        TheBx = drvMast["TheBatch"].ToString();

                        HashPa.Add(0, theBillNo);
                        HashPa.Add(1, TheSortCode);
                        HashPa.Add(2, TheCCode);
                        HashPa.Add(3, TheBx);

                        Hashtable hasTable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(HashPa, 3, SystemParam.RemotingParam);
                        bool bHasBillNo = (bool)hasTable[0];
                        if (bHasBillNo)
                        {
                            MessageBoxEx.WarnMessage("该批号已经存在,请重新输入新的批号!");
                            e.isExec = false;
                            return;
                        }

                        break;
                    case xzProduceBoard.Plan:
                        break;
                    case xzProduceBoard.Standard:
                        break;
                }
                // Last check in every mode: the work-step grid must have at least one row.
                if (xzWarn.HintZero(gdDetail.RowCount, e)) return;
			}
                #endregion
        }


        /// <summary>
        /// Any state change of the master is refused beforehand while UseStateValue3 is set. The
        /// message treats that state as a closed bill that cannot be unconfirmed.
        /// </summary>
        private void MasterSource_ChangeSourceState(object sender, xzSourceStateEventArgs e)
        {
            if (e.EventOrder == xzEventOrder.Before && MasterSource.StateProperty.UseStateValue3)
            {
                MessageBoxEx.WarnMessage("己经结案的单据不能取消确认！");
                e.isExec = false;
            }
        }

        /// <summary>
        /// Counts print previews and handles only the Before event of View mode. A count of 0
        /// passes and becomes 1. From the second preview on, a user holding MultiPrint is asked to
        /// confirm. A user without it may answer yes to have a login checked through
        /// SystemParam.HasStatus. That login's permissions are loaded from the server, and its node
        /// for this module must grant MultiPrint. A declined question, a missing login or a missing
        /// right cancels the preview. An allowed preview raises the count by one, e.g. 2 to 3.
        /// </summary>
        private void MasterSource_ChangeSourcePrint(object sender, xzSourcePrintEventArgs e)
        {
            if (e.EventOrder != xzEventOrder.Before) return;
            if (e.PrintMode != xzPrintMode.View) return;

            bool bExec = true;
            int printCount = MasterSource.PrintProperty.PrintCountValue;
            if (printCount > 0)
            {
                if (xzPopedomDeal.HasKeyPopedom(MasterSource.PopedomNode, "MultiPrint", false) == false)
                {
                    if (MessageBoxEx.YesNoQuest("打印次数超过一次，无权进行多次打印！"))
                    {
                        xzLoginInfo LoginInfo = SystemParam.HasStatus();
                        if (LoginInfo != null)
                        {
                            Hashtable PopedomHash = xzStreamStorage.BytesToHash((this.SystemParam.ServerSked as IServerSkedUser).LoadPopedom(LoginInfo.LoginUser,
                                true, this.SystemParam.RemotingParam));
                            // A permission table with no node for this module gives no right, so
                            // the print is refused as well.
                            xzPopedomNode node = PopedomHash == null ? null : PopedomHash[this.ModuleName] as xzPopedomNode;
                            if (xzPopedomDeal.HasKeyPopedom(node, "MultiPrint", false) == false)
                            {
                                MessageBoxEx.WarnMessage("输入的用户，无权进行多次打印");
                                bExec = false;
                            }
                        }
                        else bExec = false;
                    }
                    else bExec = false;
                }
                else
                {//判断是否提示
                    bExec = MessageBoxEx.YesNoQuest("打印次数超过一次，确认进行多次打印！");
                }
            }
            if (bExec) MasterSource.PrintProperty.PrintCountValue = printCount + 1;
            else e.isExec = false;
        }

        /// <summary>
        /// 生产成本--生产标准成本-------------
        /// </summary>
        /// <param name="dlgName">类名</param>
        private void ProduceCostContent(xzOptionDialogGride dlgName)
        {
            //CostItem
            DataRowView drvMast = MasterSource.Current as DataRowView;
            // ExecMluti gives the rows picked in the dialog. An empty list leaves the grid
            // unchanged, and otherwise the first pick overwrites the current cost row.
            ArrayList ArrBuffer = dlgName.ExecMluti();

            bool bInsert = true;

            foreach (DataRowView drvBuffer in ArrBuffer)
            {
                if (bInsert == false)
                {
                    DetailSourceCost.ExerciseProperty.Insert();
                    DetailSourceCost.MoveLast();
                }

                DataRowView drvCurrent = DetailSourceCost.Current as DataRowView;
                drvCurrent["CostItem"] = drvBuffer["TheCode"];
                drvCurrent["CostItemName"] = drvBuffer["TheName"];
                DetailSourceCost.ExerciseProperty.Save();

                bInsert = false;
            }
        }

        /// <summary>
        /// Same fill pattern as ProduceCostContent, but for the work-step grid. The first picked
        /// step is written into the current row and each further pick gets a new row. The picked
        /// code and name go into Flows and FlowsName, and each row is saved as it is filled.
        /// </summary>
        private void ProduceFlowContent(xzOptionDialogGride dlgName)
        {
            DataRowView drvMast = MasterSource.Current as DataRowView;
            ArrayList ArrBuffer = dlgName.ExecMluti();
            bool bInsert = true;

            foreach (DataRowView drvBuffer in ArrBuffer)
            {
                if (bInsert == false)
                {
                    DetailSource.ExerciseProperty.Insert();
                    DetailSource.MoveLast();
                }

                DataRowView drvCurrent = DetailSource.Current as DataRowView;
                drvCurrent["Flows"] = drvBuffer["TheCode"];
                drvCurrent["FlowsName"] = drvBuffer["TheName"];
                DetailSource.ExerciseProperty.Save();

                bInsert = false;
            }
        }


        /// <summary>
        /// 生产标准----单亩成本-------------
        /// </summary>
        /// <param name="AreaNumber">亩数</param>
        private void CalcStandardCost(decimal AreaNumber)
        {
            DataRowView drvMast = MasterSource.Current as DataRowView;

            if (drvMast != null)
            {
                // TryParse sets AreaYield to 0 on failure regardless of this start value, so the
                // following check is what keeps the divisor at least 1.
                decimal AreaYield = 1M;
                decimal.TryParse(tbxNumber.EditText, out AreaYield);
                if (AreaYield == 0M) AreaYield = 1M;

                decimal SumFlows = 0M;

                foreach (DataRowView drvBuffer in DetailSource)
                {
                    decimal decOriginalPlanAreaCost = xzSqlAnalysis.getValue(drvBuffer["PlanAreaCostPrice"]);
                    // SumFlows totals the per-acre cost of all work steps.
                    SumFlows = SumFlows + decOriginalPlanAreaCost;

                    switch (FProduceBoard)
                    {
                        case xzProduceBoard.Plan:
                        case xzProduceBoard.Dictate:
                            // Plan and planting-order modes clear the per-row money here. Only the
                            // per-acre figures are summed.
                            drvBuffer["PlanSumMoney"] = 0;
                            break;

                        case xzProduceBoard.Standard:
                            break;
                    }
                }

                // Example: steps of 100 and 50 per acre make cost item 031 equal to 150. A further
                // cost item of 200 gives SumCost 350. With AreaNumber 1 and yield 500 the master
                // gets a total of 350 and a unit cost of 0.7. With AreaNumber 0 the master total
                // is 0.
                decimal SumCost = 0M;
                foreach (DataRowView drvBuffer in DetailSourceCost)
                {
                    if (drvBuffer["CostItem"].ToString() == "031")
                    {
                        // Cost item 031 holds the work-step total, so its per-acre cost is set to
                        // SumFlows before the grand total is built.
                        drvBuffer["PlanAreaCostPrice"] = SumFlows;
                    }
                    decimal decOriginalPlanAreaCost = xzSqlAnalysis.getValue(drvBuffer["PlanAreaCostPrice"]);
                    SumCost = SumCost + decOriginalPlanAreaCost;
                    switch (FProduceBoard)
                    {
                        case xzProduceBoard.Plan:
                        case xzProduceBoard.Dictate:
                            drvBuffer["PlanSumMoney"] = 0;
                            break;
                        case xzProduceBoard.Standard:
                            break;
                    }
                }

                // Master figures: SumCost is the per-acre cost, AreaNumber × SumCost the total
                // money, and SumCost / AreaYield the per-unit cost.
                drvMast["PlanAreaCostPrice"] = SumCost;
                drvMast["PlanSumMoney"] = AreaNumber * SumCost;
                drvMast["PlanCostPrice"] = SumCost / AreaYield;

                this.MasterSource.EndEdit();
            }
        }

        /// <summary>
        /// 生产计划，耕作令标准成本-------------
        /// </summary>
        /// <param name="AreaNumber">亩数</param>
        private void CalcCost(decimal AreaNumber)
        {
            DataRowView drvMast = MasterSource.Current as DataRowView;

            if (drvMast != null)
            {
                decimal SumFlows = 0M;

                foreach (DataRowView drvBuffer in DetailSource)
                {
                    decimal decOriginalPlanAreaCost = xzSqlAnalysis.getValue(drvBuffer["PlanAreaCostPrice"]);

                    // Each work step's money is area × its per-acre cost. SumFlows adds up those
                    // amounts, not the per-acre values.
                    drvBuffer["PlanSumMoney"] = AreaNumber * decOriginalPlanAreaCost;
                    SumFlows = SumFlows + xzSqlAnalysis.getValue(drvBuffer["PlanSumMoney"]);
                }
                decimal SumCost = 0M;
                decimal SumMoney = 0M;
                foreach (DataRowView drvBuffer in DetailSourceCost)
                {
                    // Example with 10 acres: steps at 30 and 20 per acre give 300 + 200 = 500, so
                    // item 031 gets 500 and a per-acre cost of 50. Another item at 40 per acre
                    // gives 400. The master then gets 900 in total and 90 per acre.
                    if (drvBuffer["CostItem"].ToString() == "031")
                    {
                        drvBuffer["PlanSumMoney"] = SumFlows;
                        drvBuffer["PlanAreaCostPrice"] = SumFlows / AreaNumber;
                    }
                    else drvBuffer["PlanSumMoney"] = AreaNumber * xzSqlAnalysis.getValue(drvBuffer["PlanAreaCostPrice"]);

                    SumCost = SumCost + xzSqlAnalysis.getValue(drvBuffer["PlanSumMoney"]);
                    // SumMoney is collected only in planting-order mode. In the other modes the
                    // master SumMoney is written as 0.
                    if (FProduceBoard == xzProduceBoard.Dictate)
                    {
                        SumMoney = SumMoney + xzSqlAnalysis.getValue(drvBuffer["SumMoney"]);
                    }
                }
                drvMast["PlanSumMoney"] = SumCost;
                drvMast["PlanAreaCostPrice"] = SumCost / AreaNumber;
                drvMast["SumMoney"] = SumMoney;
                this.MasterSource.EndEdit();
            }
        }

        /// <summary>
        /// Before a cost row is deleted, the server is asked, under request code 10 with an empty
        /// parameter table, for a list of codes. Rows whose CostItem is in that list, or is "031",
        /// cannot be deleted.
        /// </summary>
        private void DetailSourceCost_SourceMenu(object sender, xzSourceMenuEventArgs e)
        {
            if (e.EventOrder == xzEventOrder.Before)
            {
                DataRowView drvBuffer = DetailSourceCost.Current as DataRowView;

                switch (e.GridEditorMenuStriMode)
                {
                    case xzGridEditorMenuStriMode.Insert:
                    case xzGridEditorMenuStriMode.Edit:
                        break;

                    case xzGridEditorMenuStriMode.Delete:
                        if (DetailSourceCost.Current != null)
                        {
                            Hashtable param = new Hashtable();
                            string strBuffer = xzSqlAnalysis.getStrValue(drvBuffer["CostItem"]);
                            ArrayList ArrCode = (ArrayList)(ServerSked as IServerSkedUserExecEx).getUserHashtable(param
                                , 10, SystemParam.RemotingParam)[0];

                            if (ArrCode.Contains(strBuffer) || strBuffer == "031")
                                e.isExec = false;
                        }
                        break;
                }
            }
        }

        private void gdDetailCost_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            DataRowView drvCostBuffer = DetailSourceCost.Current as DataRowView;
            // Columns are matched by upper-cased bound field name, so the case labels must stay in
            // upper case.
            string strFieldName = e.CurrentColumn.DataPropertyName.ToUpper();
            switch (strFieldName)
            {
                case "SRCBILLNO":
                    break;

                case "COSTITEMNAME":
                    switch (e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Enter:
                            // The same protection rule as for delete applies. A protected row, or
                            // item 031, keeps its item: the inner break leaves the switch without
                            // opening the dialog.
                            if (this.DetailSourceCost.Current != null)
                            {
                                Hashtable param = new Hashtable();

                                string strBuffer = xzSqlAnalysis.getStrValue(drvCostBuffer["CostItem"]);
                                ArrayList ArrCode = (ArrayList)(ServerSked as IServerSkedUserExecEx).getUserHashtable(param
                                    , 10, SystemParam.RemotingParam)[0];
                                if (ArrCode.Contains(strBuffer) || strBuffer == "031") break;
                            }

                            // The dialog gets the server link and the event arguments before the
                            // fill. ProduceCostContent then writes the chosen items into the cost
                            // grid.
                            dlgProduceCost.ServerSked = this.ServerSked;
                            dlgProduceCost.Param = e;
                            ProduceCostContent(dlgProduceCost);
                            break;

                        case xzTextBoxSelectStyle.Clear:
                            // Clearing empties the current cost row rather than deleting it.
                            this.DetailSourceCost.SetCurrentRowNull();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes after a per-acre cost or SumMoney cell is edited. For plan and planting
        /// order, a zero area takes the standard path with 0 and gives a master total of 0,
        /// otherwise CalcCost runs. CalcBillData then rolls up, and because it raises the area to
        /// at least 1 it runs CalcCost again. Standard mode recomputes per acre with an area of 1
        /// and skips CalcBillData.
        /// </summary>
        private void gdDetailCost_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView drvMast = MasterSource.Current as DataRowView;

            // The area is read from the master row rather than from tbxAreaNumber, so it reflects
            // the last committed value.
            decimal AreaNumber = xzSqlAnalysis.getValue(drvMast["AreaNumber"]);

            string strFieldName = this.gdDetailCost.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            switch (strFieldName)
            {
                case "PLANAREACOSTPRICE":
                case "SUMMONEY":
                    switch (FProduceBoard)
                    {
                        case xzProduceBoard.Plan:
                        case xzProduceBoard.Dictate:
                            if (AreaNumber == 0)
                            {
                                CalcStandardCost(0);
                            }
                            else
                            {
                                CalcCost(AreaNumber);
                            }
                            CalcBillData();
                            break;

                        case xzProduceBoard.Standard:
                            CalcStandardCost(1);
                            break;
                    }
                    break;
            }
        }

    }
}
