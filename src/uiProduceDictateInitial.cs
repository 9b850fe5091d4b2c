/*
 * Edits one master bill row in MasterSource together with two detail lists: process-step rows in
 * DetailSource and cost-item rows in DetailSourceCost. The master's planned cost and yield figures
 * are kept in step with those lists. Detail rows come either one by one from multi-select pickers
 * behind the grids' cell buttons, or all at once from a chosen plan or standard bill. In that bulk
 * case the code clears both lists, refills them from server request 9 and recalculates.
 * Recalculation runs CalcCost when AreaNumber is non-zero and CalcStandardCost when it is 0. After
 * a cost cell edit, CalcBillData then derives PlanNumber and PlanCostPrice.
 * MasterSource_ChangeSourceExercise gates editing on a server call and passes exercises to the
 * history log. It refuses a save that lacks required fields, reuses a batch, has no process rows
 * or has fewer than seven cost rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using XzzLibrary;
using XzzLibrary.Source;
using hy001Common;

namespace AlroVo
{
    /// <summary>
    /// Field boxes on the Editor name the MasterSource column they show in DataFieldName, and the
    /// handlers below read and write those same columns on the current DataRowView.
    /// </summary>
    public class uiProduceDictateInitial : xzUIBoardBase
    {        
        private HYWarn FWarn = new HYWarn();
        /// <summary>
        /// Used for the history log of master exercises and for showing the approval flow.
        /// </summary>
        private hyModuleExecEx FModuleExecEx = new hyModuleExecEx();
        /// <summary>
        /// Assigned only here, so the switches on it in the save check and in
        /// tbxSrcBillNo_BottonClick take their Dictate branch.
        /// </summary>
        private xzProduceBoard FProduceBoard = xzProduceBoard.Dictate;
        private System.Collections.Hashtable haDataSetLook = new System.Collections.Hashtable();

        public string PopedomEx_Product = "";
        public string PopedomEx_Shop = "";
        public string PopedomEx_ProduceBase = "";

        /// <summary>
        /// Holds the designer components created with this.components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    #region DI槛

    #region Editor区x
        /// <summary>
        /// Hosts every field box and both grids; its ChangeReadOnly event enables or disables
        /// btnProduceStandard.
        /// </summary>
        private XzzLibrary.Source.xzEditor Editor;

        /// <summary>
        /// Shows PlanAreaCostPrice, which CalcBillData divides by Number to get PlanCostPrice.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxPlanAreaCostPrice;

        private XzzLibrary.Source.xzTextBox tbxPlanSalePrice;

        /// <summary>
        /// TheBatch is required on save under Dictate and checked for duplicates by the server.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxTheBatch;

        /// <summary>
        /// Its button loads a source bill whose kind depends on SrcBillSort.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxSrcBillNo;

        private System.Windows.Forms.Panel panel21;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Label label3;

        private XzzLibrary.Source.xzGridFoot gdftDetail;

        private XzzLibrary.Source.xzGridFoot gdftDetailCost;

        /// <summary>
        /// Bound to AreaNumber; CalcBillData parses its text as one factor of PlanNumber.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxAreaNumber;

        private XzzLibrary.Source.xzTextBox tbxProduct;

        private XzzLibrary.Source.xzTextBox tbxPlanCostPrice;

        /// <summary>
        /// Shows PlanSumMoney, written by CalcCost and CalcStandardCost.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxPlanSumMoney;

        /// <summary>
        /// CalcBillData writes both this box's EditText and the row's PlanNumber column.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxPlanNumber;

        private XzzLibrary.Source.xzTextBox tbxFarmFacility;

        private XzzLibrary.Source.xzTextBox tbxFarmType;

        /// <summary>
        /// Changing its list value clears PlanAreaNumber; the SrcBillSort value picks the branch in
        /// tbxSrcBillNo_BottonClick.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxSrcBillSort;

        /// <summary>
        /// Its CellEndEdit and CellButtonEvent handlers work on DetailSourceCost's current row.
        /// </summary>
        private XzzLibrary.Source.xzGrid gdDetailCost;

        protected System.Windows.Forms.ContextMenuStrip mspDetialCost;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Its CellEndEdit and CellButtonEvent handlers work on DetailSource's current row.
        /// </summary>
        private XzzLibrary.Source.xzGrid gdDetail;

        protected System.Windows.Forms.ContextMenuStrip mspDetial;

        private System.Windows.Forms.ToolStripMenuItem muiAggregate;

        private System.Windows.Forms.ToolStripMenuItem muiAbortDeal;

        private XzzLibrary.Source.xzTextBox tbxDept;

        /// <summary>
        /// Its button seeds TheBatch from Copartner; Copartner is required on save and before a
        /// standard bill can be looked up.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxCopartner;

        /// <summary>
        /// Bound to Number; CalcBillData and CalcStandardCost parse its EditText as the divisor for
        /// PlanCostPrice, reading 0 or unparsable text as 1.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxNumber;

        private XzzLibrary.Source.xzTextBoxCalendar tbxTheDate;

        private XzzLibrary.Source.xzTextBox tbxRemark;

        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// PlanAreaNumber is filled only by the C002 source path and cleared when SrcBillSort
        /// changes.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxPlanAreaNumber;

        private XzzLibrary.Source.xzTextBox btnBargainCode;

        private XzzLibrary.Source.xzBindingNavigator bdgDetail;

        private System.Windows.Forms.ToolStripButton btnClose;

        private System.Windows.Forms.ToolStripButton btnAutoSize;

        private System.Windows.Forms.ToolStripButton btnHistory;

        private System.Windows.Forms.ToolStripButton btnApprove;

        /// <summary>
        /// Enabled only while the editor is writable; loads a standard bill into the current row.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnProduceStandard;

        private System.Windows.Forms.TabPage tabInfo;

        private System.Windows.Forms.TabControl tabContral;

        private System.Windows.Forms.Panel plEnrol;

        /// <summary>
        /// Multi-select picker behind the cost grid's CostItemName button; each picked row supplies
        /// TheCode and TheName.
        /// </summary>
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceCost;

        /// <summary>
        /// Process-step detail rows (Flows, FlowsName, Times, Spaces, PlanAreaCostPrice,
        /// PlanSumMoney, Remark).
        /// </summary>
        private XzzLibrary.Source.xzBindingSourceDetail DetailSource;

        /// <summary>
        /// Multi-select picker behind the process grid's FlowsName button.
        /// </summary>
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceFlow;

        /// <summary>
        /// Filled with DatumProducePlan rows when SrcBillSort is C002.
        /// </summary>
        private XzzLibrary.Source.xzOptionDialogGride dlgProducePlan;

        /// <summary>
        /// Filled with DatumProduceStandard rows by btnProduceStandard_Click and by the C003 source
        /// path.
        /// </summary>
        private XzzLibrary.Source.xzOptionDialogGride dlgProduceStandard;

        /// <summary>
        /// The first row of its lookup table supplies FlowChart after a modify, and it is passed to
        /// ViewApproveFlow.
        /// </summary>
        protected XzzLibrary.Source.xzOptionDialogGride dlgApproveFlow;

        private System.Windows.Forms.ImageList imageList;

        /// <summary>
        /// Cost-item detail rows (CostItem, CostItemName, PlanAreaCostPrice, PlanSumMoney,
        /// SumMoney, Remark); its menu commands that add or remove rows are refused.
        /// </summary>
        private XzzLibrary.Source.xzBindingSourceDetail DetailSourceCost;

        private XzzLibrary.Source.xzTextBox tbxProductSeed;

        private XzzLibrary.Source.xzTextBox tbxFarmDayEnd;

        private XzzLibrary.Source.xzTextBox tbxFarmDay;

        private XzzLibrary.Source.xzTextBox tbxTechnician;

        /// <summary>
        /// Its button narrows the area lookup to the current Copartner.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxFarmArea;

        private XzzLibrary.Source.xzTextBoxCalendar tbxFinishDate;

        private XzzLibrary.Source.xzTextBoxCalendar tbxPlanDate;

        private XzzLibrary.Source.xzTextBox tbxSumMoney;

        private XzzLibrary.Source.xzTextBox tbxSaleNumber;

        private XzzLibrary.Source.xzTextBox tbxFinishSaleMoney;

        /// <summary>
        /// Shows FinishSumMoney, which both cost routines set to the sum of the cost rows'
        /// SumMoney.
        /// </summary>
        private XzzLibrary.Source.xzTextBox tbxFinishSumMoney;

        private XzzLibrary.Source.xzTextBox tbxFinishNumber;

    #endregion	

    #region Board区
        private XzzLibrary.Source.xzBoardBill MainBoard;

    #endregion

        #endregion
        /// <summary>/// uiProduceDictateInitial - Constructor
        /// </summary>
        public uiProduceDictateInitial()
        {
            // Builds the controls and wires the handlers below; the product tree filter is
            // attached later, in initial().
            InitializeComponent();
        }

        public override void initial()
        {
            base.initial();
            // Picking a category in the product lookup's tree narrows the product list.
            tbxProduct.OptionDialog.AfterSelect += new xzTreeViewEventHandler(dlgProduct_AfterSelect);
        }

        /// <summary>
        /// Builds the product lookup's TreeRowFilter from the chosen node. A child node filters on
        /// its parent's value as ProductSortCode and its own value as SortCode; a root node filters
        /// on ProductSortCode alone. Example: child 02 under root A gives ProductSortCode = 'A' and
        /// SortCode='02'.
        /// </summary>
        protected void dlgProduct_AfterSelect(object sender, xzTreeViewEventArgs e)
        {
            // A node that is not an xzTreeNode leaves the current filter as it was.
            if (e.e_TreeView.Node is xzTreeNode)
            {
                if (e.e_TreeView.Node  != null)
                {
                    string TreeValue = (e.e_TreeView.Node as xzTreeNode).Value;
                    if (( e.e_TreeView.Node as xzTreeNode).Parent != null)
                    {
                        string Pvalue = (( e.e_TreeView.Node as xzTreeNode).Parent as xzTreeNode).Value;
                        tbxProduct.OptionDialog.LookSource .FilterProperty .TreeRowFilter = string.Format (" ProductSortCode = '{0}'\r\n                            and SortCode='{1}' " ,Pvalue, TreeValue);
                    }
                    else
                    {
                        tbxProduct.OptionDialog.LookSource .FilterProperty .TreeRowFilter = string.Format (" ProductSortCode = '{0}'  " , TreeValue);
                    }
                  }
              }
        }

        #region 公共
        #region 状态条
        /// <summary>SetStatusInfo 设置状态条
        /// </summary>
        protected override void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel)
        {
            base.SetStatusInfo(StatusInfoLabel);
            // Only at run time and once MainBoard exists is the label handed to both the browse
            // grid's and the detail grid's aggregates, so both report into the same status label.
            if (!DesignMode && MainBoard !=null)
            {
                MainBoard.gdBrowse.Aggregate.StatusInfo = StatusInfoLabel;
                gdDetail.Aggregate.StatusInfo = StatusInfoLabel;
            }
        }
        #endregion
        #region 运算
        /// <summary>CalcBillData 生产指令单
        /// </summary>
        private void CalcBillData()
        {
            // Derives PlanNumber and PlanCostPrice for the current master row after cost edits,
            // and does nothing in browse mode (sModSee).
            if (MasterSource.SourceModify != xzSourceModify.sModSee)
            {
                // Commits pending box edits, so the PlanAreaCostPrice read from the row below is
                // current.
                MasterSource.EndEdit();
                System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;
                if (rowView != null)
                {
                    // planAreaNumber takes the Number box's value, not AreaNumber. Unparsable text
                    // leaves 0 from TryParse, and 0 becomes 1 so the division below has a non-zero
                    // divisor.
                    decimal planAreaNumber = 0;
                    decimal.TryParse(tbxNumber.EditText, out planAreaNumber);
                    if (planAreaNumber == 0) planAreaNumber = 1;

                    // planNumber takes the AreaNumber box's value, with the same 0-to-1 fallback.
                    decimal planNumber = 0;
                    decimal.TryParse(tbxAreaNumber.EditText, out planNumber);
                    if (planNumber == 0) planNumber = 1;

                    // PlanNumber is AreaNumber times Number: AreaNumber 5 and Number 200 give
                    // 1000.
                    tbxPlanNumber.EditText = string.Format("{0}", planNumber * planAreaNumber);
                    // Cost totals are rebuilt before PlanCostPrice is derived from the master's
                    // PlanAreaCostPrice.
                    if (planNumber == 0 ) CalcStandardCost (0) ;
                    else CalcCost(planNumber);
                            // PlanCostPrice = PlanAreaCostPrice / Number: 800 over 200 gives 4.
                            rowView["PlanCostPrice"] = (xzSqlAnalysis.getValue(rowView["PlanAreaCostPrice"]) / planAreaNumber);
                            rowView["PlanNumber"] = (planNumber * planAreaNumber );
                    // The second EndEdit commits the PlanCostPrice and PlanNumber just written.
                    MasterSource.EndEdit();
                }
            }
        }
        #endregion
        
        #region 日期设置
        /// <summary>Editor_ChangeReadOnly 编辑状态切换
        /// </summary>
        private void Editor_ChangeReadOnly(object sender, xzEditorReadOnlyEventArgs e)
        {
            // The source-bill button follows the editor: usable when writable, disabled when
            // read-only.
            btnProduceStandard.Enabled = ! e.ReadOnly;
        }
        #endregion
       
        #region 公共函数
        /// <summary>HasDeal 单据是否经过处理
        /// </summary>
        private bool HasDeal()
        {
            // Asks the server, with request code 1 and BillNo under key 0, whether the current
            // bill may be edited. The reply is ignored, so success means the call returned without
            // throwing. An exception's message is shown and becomes false, and with no current row
            // the method returns false.
            if (xzWarn.HintCurrerNull(MasterSource)) return false;

            System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;

            System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
            hsParam.Add(0, rowView["BillNo"].ToString());

            try
            {
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(hsParam, 1, SystemParam.RemotingParam);
                return true;
            }
            catch(Exception e)
            {
                MessageBoxEx.WarnMessage(e.Message);
                return false;
            }
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// Receives each MasterSource exercise at its Begin and End stages (EventOrder); setting
        /// e.isExec to false is how the checks below refuse an edit or a save.
        /// </summary>
        private void MasterSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
            // Read once up front for the save checks; it is null when nothing is current.
            System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;
            #region 编辑
            // 编辑
            if (e.SourceExercise == xzSourceExercise.sEditRow)
            {
                // Only the Begin stage of an edit calls the server through HasDeal.
                if (e.EventOrder == xzEventOrder.Begin)
                {
                    // A refused edit returns before the history call, so it is not logged.
                    if (!HasDeal())
                    {
                        e.isExec = false;
                        return;
                    }
                }
            }
            #endregion

            #region 日志
            // Runs for every exercise that gets this far, at both stages.
            FModuleExecEx.HistoryExecEx(MasterSource, e);
            #endregion

            #region 处理
            // 处理之后
            if (e.SourceExercise == xzSourceExercise.sModify)
            {
                // After any modify, FlowChart is copied from the first row of the approval-flow
                // lookup table, which therefore must hold at least one row.
                if (e.EventOrder == xzEventOrder.End)
                {
                    // When the modify came from an insert (sExDeal), each detail list gets one
                    // empty starter row, which ProduceCostContent and ProduceFlowContent then fill
                    // in place with the first pick.
                    if (e.SourceInsert == xzSourceExerciseDeal.sExDeal)
                    {
                        DetailSource.ExerciseProperty.Insert();
                        DetailSourceCost.ExerciseProperty.Insert();
                    }
                    (MasterSource.Current as System.Data.DataRowView)["FlowChart"] = (dlgApproveFlow.LookSource.DataSource as System.Data.DataView).Table.Rows[0]["FlowChart"];
                }
            }
            #endregion

            #region 保存
            // 保存
            if (e.SourceExercise == xzSourceExercise.sSaveRow)
            {
                if (e.EventOrder == xzEventOrder.Begin)
                {
                    // Each HintEmpty returns true when its field is empty and is given e to refuse
                    // the save; the checks stop at the first gap.
                    if (xzWarn.HintEmpty(tbxAreaNumber, rowView["AreaNumber"], @"[亩数]不能为空，请填写！", e)) return;
                    if (xzWarn.HintEmpty(tbxCopartner, rowView["Copartner"], @"[基地]不能为空，请填写！", e))  return;
                    if (xzWarn.HintEmpty(tbxProduct, rowView["ProductCode"], @"[产品]不能为空，请填写！", e))  return;
                    if (xzWarn.HintEmpty(tbxFarmType, rowView["FarmTypeCode"], @"[种植方式]不能为空，请填写！", e)) return;

                    // With FProduceBoard fixed to Dictate, the batch check below runs.
                    switch( FProduceBoard)
                    {
                        case xzProduceBoard.Dictate:
                            // The batch number must be present before its uniqueness is asked.
                            if (xzWarn.HintEmpty(tbxTheBatch, rowView["TheBatch"], @"批号不能为空，请填写！", e)) return;
                            System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
                            string BillNoa = rowView["BillNo"].ToString();
                            string ProductCode, ProductSortCode ,TheBatch;

                            ProductSortCode = rowView["ProductSortCode"].ToString();
                            ProductCode = rowView["ProductCode"].ToString();
                            TheBatch = rowView["TheBatch"].ToString();
                            hsParam.Add(0, BillNoa);
                            hsParam.Add(1, ProductSortCode);
                            hsParam.Add(2, ProductCode);
                            hsParam.Add(3, TheBatch);
                            // Request code 3 receives BillNo, ProductSortCode, ProductCode and
                            // TheBatch under keys 0 to 3, and answers with a bool under key 0 that
                            // is true when the batch is already taken.
                            System.Collections.Hashtable re = (ServerSked as IServerSkedUserExecEx).getUserHashtable(hsParam, 3, SystemParam.RemotingParam);
                            bool isUse = (bool)re[0];
                            if ( isUse)// 有重复
                            {
                                MessageBoxEx.WarnMessage("该批号已经存在,请重新输入新的批号!");

                                 e.isExec = false;
                                 return;
                            }    
                            break;
                        case xzProduceBoard.Standard:
                            break;
                    }   

                    // HintZero refuses a save when there are no process rows.
                    if (xzWarn.HintZero(gdDetail.RowCount, e)) return;

                    // The cost grid must hold at least seven rows; six or fewer cancels the save
                    // with a warning.
                    if (gdDetailCost.RowCount < 7)
                    {
                        MessageBoxEx.WarnMessage("[成本项目]不完整,请补充完整再添加");
                        e.isExec = false;
                        return;
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Writes the picker's multi-selection into DetailSourceCost. The first pick overwrites the
        /// current cost row's CostItem and CostItemName; each further pick appends a row, moves to
        /// it and fills it, and every row is saved as it is done. Three picks fill the current row
        /// and add two, and an empty selection changes nothing.
        /// </summary>
        private void ProduceCostContent(xzOptionDialogGride dlgName)
        {
            System.Data.DataRowView masRow = (MasterSource .Current as System.Data.DataRowView);  
            System.Collections.ArrayList list = dlgName.ExecMluti();
            bool isEmpty = true;
           foreach (System.Data.DataRowView row in list )
            {
                // isEmpty is true only on the first pass, so no row is added for the first pick.
                if (!isEmpty)
                {   
                    DetailSourceCost.ExerciseProperty.Insert();
                    DetailSourceCost.MoveLast();
                }
                System.Data.DataRowView rowView = DetailSourceCost.Current as System.Data.DataRowView;     
                rowView["CostItem"] = row["TheCode"];
                rowView["CostItemName"] = row["TheName"];
                DetailSourceCost.ExerciseProperty.Save();
                isEmpty = false;
            } 
        }

        /// <summary>
        /// ProduceFlowContent 生产工序 
        /// </summary>
        private void ProduceFlowContent(xzOptionDialogGride dlgName)
        {
            // Uses the same fill pattern as ProduceCostContent, but writes into DetailSource,
            // taking Flows and FlowsName from each pick's TheCode and TheName.
            System.Data.DataRowView masRow = (MasterSource .Current as System.Data.DataRowView);  
            System.Collections.ArrayList list = dlgName.ExecMluti();
            bool isEmpty = true;
            foreach (System.Data.DataRowView row in list )
            {
                if (!isEmpty)
                {   
                    DetailSource.ExerciseProperty.Insert();
                    DetailSource.MoveLast();
                }
                System.Data.DataRowView rowView = DetailSource.Current as System.Data.DataRowView;     
                rowView["Flows"] = row["TheCode"];
                rowView["FlowsName"] = row["TheName"];
                DetailSource.ExerciseProperty.Save();
                isEmpty = false;
            }            
            
        }
        #region 标准成本计算
        /// <summary>CalcStandardCost 标准生产成本
        /// </summary>
        private void CalcStandardCost(decimal AreaNumber)
        {
            // Totals costs per area unit without scaling the detail rows, and returns at once when
            // there is no current master row. Each row's PlanSumMoney is zeroed, and the process
            // rows' PlanAreaCostPrice sum becomes the "031" cost row's PlanAreaCostPrice. The
            // master gets the cost total as PlanAreaCostPrice, AreaNumber times it as
            // PlanSumMoney, and it over Number as PlanCostPrice.
            System.Data.DataRowView rowView = (MasterSource.Current as System.Data.DataRowView);  
            if (rowView ==null) return;

            // TryParse writes 0 when the text does not parse, overriding the initial 1, so the
            // zero check is what keeps the divisor at 1.
            decimal planAreaNumber = 1;
            decimal.TryParse(tbxNumber.EditText, out planAreaNumber);
            if (planAreaNumber == 0) planAreaNumber = 1;

            // Process rows at 100 and 50 give 150 here.
            decimal detPlanSumMoney = 0 ;//计划明细
            //生产标准－生成流程
            foreach (System.Data.DataRowView row in DetailSource)
            {
                detPlanSumMoney += xzSqlAnalysis.getValue(row["PlanAreaCostPrice"]);
                row["PlanSumMoney"] = 0;
            }
            decimal companyPlanAreaCostPrice = 0;
            decimal companyPlanSumMoney=0;
            foreach (System.Data.DataRowView row in DetailSourceCost)
            {
                // The "031" cost row's value is overwritten with the process total, 150 in the
                // example, before it is added in.
                if (row["CostItem"].ToString() == "031")
                {
                    row["PlanAreaCostPrice"]  = detPlanSumMoney ;
                }

                decimal cost = xzSqlAnalysis.getValue(row["PlanAreaCostPrice"]);
                // With other cost rows at 200 and 30, the total becomes 150 + 200 + 30 = 380.
                companyPlanAreaCostPrice += cost ;
                row["PlanSumMoney"] = 0;
                companyPlanSumMoney += xzSqlAnalysis.getValue(row["SumMoney"]);
            }

            rowView["PlanAreaCostPrice"] = companyPlanAreaCostPrice;
            // Callers pass 0 when AreaNumber is 0, which makes PlanSumMoney 0. The Standard branch
            // of the C003 source path passes 1, which makes it equal to the per-unit total.
            rowView["PlanSumMoney"] = AreaNumber * companyPlanAreaCostPrice;
            // With Number 400: 380 / 400 = 0.95.
            rowView["PlanCostPrice"] = companyPlanAreaCostPrice / planAreaNumber;
            // FinishSumMoney is the sum of the cost rows' SumMoney, a column this class reads but
            // never writes.
            rowView["FinishSumMoney"] = companyPlanSumMoney;
            (MasterSource).EndEdit();
        }
        #endregion
        #region 计划成本
        /// <summary>CalcCost 生产成本计划
        /// </summary>
        private void CalcCost(decimal AreaNumber)
        {
            // Scales every row by AreaNumber, which divides below and so must be non-zero; callers
            // route 0 to CalcStandardCost instead. The master receives the cost rows' PlanSumMoney
            // total and that total over AreaNumber. PlanCostPrice is left for CalcBillData.
            System.Data.DataRowView rowView = (MasterSource.Current as System.Data.DataRowView);
            if (rowView !=null)
            {
                decimal detPlanSumMoney = 0;
                foreach (System.Data.DataRowView row in DetailSource)
                {
                    decimal PlanAreaCostPrice = xzSqlAnalysis.getValue(row["PlanAreaCostPrice"]);
                    // Each process row's PlanSumMoney is AreaNumber times its PlanAreaCostPrice:
                    // AreaNumber 2 with rows at 100 and 50 gives 200 and 100, totalling 300.
                    row["PlanSumMoney"] = AreaNumber * PlanAreaCostPrice;
                    detPlanSumMoney += xzSqlAnalysis.getValue(row["PlanSumMoney"]);
                }

                decimal companyPlanAreaCostPrice = 0; decimal companyPlanSumMoney=0;
                foreach (System.Data.DataRowView row in DetailSourceCost)
                {
                    // The "031" row takes the process total instead of its own price. In the
                    // example it gets PlanSumMoney 300 and PlanAreaCostPrice 150, while a row
                    // priced at 40 gets 80.
                    if (row["CostItem"].ToString() == "031")
                    {
                        row["PlanSumMoney"] = detPlanSumMoney;
                        row["PlanAreaCostPrice"] = detPlanSumMoney / AreaNumber;
                    }
                    else 
                        row["PlanSumMoney"] = AreaNumber *xzSqlAnalysis.getValue(row["PlanAreaCostPrice"]);
                    // companyPlanAreaCostPrice accumulates PlanSumMoney, not a per-unit price: 300
                    // + 80 = 380.
                    companyPlanAreaCostPrice += xzSqlAnalysis.getValue(row["PlanSumMoney"]);
                    companyPlanSumMoney += xzSqlAnalysis.getValue(row["SumMoney"]);
                }
            // Master PlanSumMoney becomes 380 and PlanAreaCostPrice becomes 380 / 2 = 190.
            rowView["PlanSumMoney"] =  companyPlanAreaCostPrice;
            rowView["PlanAreaCostPrice"] =  companyPlanAreaCostPrice /AreaNumber;
            rowView["FinishSumMoney"] = companyPlanSumMoney;
            (MasterSource).EndEdit();
            }
        }
        #endregion
        #region Event
        /// <summary>
        /// At the Begin stage, refuses the cost list's delete, insert, append, copy, paste, erase
        /// and delete-all menu commands, so the user cannot add or remove cost rows through that
        /// menu. Other menu modes pass through.
        /// </summary>
        private void DetailSourceCost_SourceMenu(object sender, xzSourceMenuEventArgs e)
        {
            if (e.EventOrder == xzEventOrder.Begin)
            {
                switch( e.GridEditorMenuStriMode)
                {
                    case xzGridEditorMenuStriMode.MenuDelete:
                    case xzGridEditorMenuStriMode.MenuInsert:
                    case xzGridEditorMenuStriMode.MenuAppend:
                    case xzGridEditorMenuStriMode.MenuCopy:
                    case xzGridEditorMenuStriMode.MenuPaste:
                    case xzGridEditorMenuStriMode.MenuErase:
                    case xzGridEditorMenuStriMode.MenuDeleteAll:
                        e.isExec = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Handles the button only on the CostItemName column, matched upper-cased. OptionMulti
        /// opens the cost-item picker through ProduceCostContent, and OptionCancel clears the
        /// fields of the current cost row.
        /// </summary>
        private void gdDetailCost_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            System.Data.DataRowView masRow = (MasterSource .Current as System.Data.DataRowView);  
            System.Data.DataRowView rowView = DetailSourceCost.Current as System.Data.DataRowView;     

            string column = e.CurrentColumn.DataPropertyName.ToUpper();
            switch (column)
            {
                case "COSTITEMNAME":
                    {
                        #region 处理
                        switch (e.TextBoxSelectStyle)
                        {
                            case xzTextBoxSelectStyle.OptionMulti:
                                {
                                    // When the current row's CostItem is one of the listed codes,
                                    // the handler returns before the picker opens, so those rows
                                    // keep their item.
                                    if (DetailSourceCost.Current != null)
                                    {
                                        string CostItem =  xzSqlAnalysis.getStrValue(rowView["CostItem"]);
                                        switch(CostItem )
                                        {
                                            case "002":
                                            case "003":
                                            case "004":
                                            case "006":
                                            case "031":
                                            case "032":
                                            case "035":
                                            case "039":
                                            return;
                                        }
                                    }
                                    // The picker gets the screen's server link and the button
                                    // event as its parameter before ExecMluti runs inside
                                    // ProduceCostContent.
                                    dlgProduceCost.ServerSked  = ServerSked;
                                    dlgProduceCost.Param = e;
                                    ProduceCostContent(dlgProduceCost);
                                    break;
                                }
                            case xzTextBoxSelectStyle.OptionCancel:
                                ((xzBindingSourceBase)DetailSourceCost).SetCurrentRowNull();
                                break;
                        }
                        #endregion
                        break;
                    }
            }
        }
        /// <summary>
        /// After a cost cell edit, reruns the cost totals with the master's AreaNumber, using
        /// CalcStandardCost(0) when it is 0, then CalcBillData for PlanNumber and PlanCostPrice.
        /// </summary>
        private void gdDetailCost_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Data.DataRowView MstRow = (MasterSource .Current as System.Data.DataRowView);  
            decimal AreaNumber = xzSqlAnalysis.getValue(MstRow ["AreaNumber"]);
            string Column = gdDetailCost.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            if (AreaNumber == 0) CalcStandardCost(0) ;
            else CalcCost(AreaNumber);
            CalcBillData();
        }

        ///<summary> 
        ///  gdDetail_CellBottonEvent 
        /// </summary>
        private void gdDetail_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            // Mirrors the cost grid handler for the FlowsName column, without any protected codes:
            // OptionMulti runs ProduceFlowContent and OptionCancel clears the current process row.
            System.Data.DataRowView masRow = (MasterSource .Current as System.Data.DataRowView);  
            System.Data.DataRowView rowView = DetailSource.Current as System.Data.DataRowView;     

            string column = e.CurrentColumn.DataPropertyName.ToUpper();
            switch (column)
            {
                case "FLOWSNAME":
                    {
                        #region 处理
                        switch (e.TextBoxSelectStyle)
                        {
                            case xzTextBoxSelectStyle.OptionMulti:
                                {
                                    dlgProduceFlow.ServerSked = ServerSked;
                                    dlgProduceFlow.Param = e;
                                    ProduceFlowContent(dlgProduceFlow);
                                    break;
                                }
                            case xzTextBoxSelectStyle.OptionCancel:
                                ((xzBindingSourceBase)DetailSource).SetCurrentRowNull();
                                break;
                        }
                        #endregion
                        break;
                    }
            }
        }
        /// <summary>
        /// After a process cell edit, reruns the cost totals the same way but does not call
        /// CalcBillData, so PlanNumber is not rewritten here.
        /// </summary>
        private void gdDetail_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Data.DataRowView MstRow = (MasterSource .Current as System.Data.DataRowView);  
            decimal AreaNumber = xzSqlAnalysis.getValue(MstRow ["AreaNumber"]);
            string Column = gdDetail.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                            if (AreaNumber == 0) CalcStandardCost(0) ;
                            else CalcCost(AreaNumber);
        }

        /// <summary>
        /// Shows MasterSource's edit history inside tabContral, using MainBoard.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            MasterSource.EditInfo.ShowHistory(tabContral, MainBoard);
        }

        /// <summary>btnApprove_Click 审批流程 
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
           // Shows the approval flow of the current bill through dlgApproveFlow.
           FModuleExecEx.ViewApproveFlow( MasterSource, dlgApproveFlow );
        }

        /// <summary>btnProduceStandard_Click 生产标准
        /// </summary>
        private void btnProduceStandard_Click(object sender, EventArgs e)
        {
            #region 代码
            // Loads a standard bill for the chosen Copartner into the current row. It acts only
            // outside browse mode, with a current row, a SrcBillSort accepted by isSrcBillDialog
            // and a filled Copartner. The pick overwrites farm, yield and price fields, replaces
            // both detail lists with the server's rows and recalculates.
            if (MasterSource.SourceModify != xzSourceModify.sModSee )
            {
                if (MasterSource.Current != null)
                {
                    System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;

                    // A rejected SrcBillSort shows a warning and moves focus to its box.
                    if (hyBillSource.isSrcBillDialog(rowView["SrcBillSort"].ToString()) == false)
                    {
                        MessageBoxEx.WarnMessage("请重新选择源单类型,方可在执行操作");
                        tbxSrcBillSort.Focus();
                        return;
                    }
                    if (xzWarn.HintEmpty (tbxCopartner ,rowView ["Copartner"],@"[基地]不能为空，请填写！")) return;

                    // Single quotes are doubled, so a value like a'b stays one literal inside the
                    // filter.
                    string WherText = string.Format("a.CopartnerSort = '{0}' and a.Copartner = '{1}'",
                                rowView["CopartnerSort"].ToString().Replace("'", "''"), rowView["Copartner"].ToString().Replace("'", "''"));

                    System.Data.DataRowView dvRow = null;
                    #region 生产标准

                    //查找数据
                    dlgProduceStandard.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProduceStandard, "DatumProduceStandard", WherText, true).DefaultView;
                    // OptionRow is null when no row was picked, which leaves the bill untouched.
                    dvRow = dlgProduceStandard.Select().OptionRow;
                    if (dvRow != null)
                    {
                        rowView["FarmFacilityCode"] = dvRow["FarmFacilityCode"];
                        rowView["FarmFacilityName"] = dvRow["FarmFacilityName"];
                        rowView["FarmTypeCode"] = dvRow["FarmTypeCode"];
                        rowView["FarmTypeName"] = dvRow["FarmTypeName"];
                        rowView["FarmDay"] = dvRow["FarmDay"];
                        // AreaNumber is forced to 1, so the recalculation at the end runs
                        // CalcCost(1).
                        rowView["AreaNumber"] = 1;          
                        rowView["Number"] = dvRow["Number"];
                        rowView["PlanAreaCostPrice"] = dvRow["PlanAreaCostPrice"];
                        rowView["PlanCostPrice"] = dvRow["PlanCostPrice"];
                        rowView["PlanSalePrice"] = dvRow["PlanSalePrice"];

                        // Both lists are emptied before the server rows are appended, so nothing
                        // from the previous source remains.
                        DetailSource.ClearRow ();
                        DetailSourceCost.ClearRow();

                        System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
                        hsParam.Add(0, dvRow["BillNo"]);
                        // Request code 9 with the standard's BillNo under key 0 returns the
                        // process table under key 0 and the cost table under key 1. A null reply
                        // leaves both lists empty and skips the recalculation.
                        hsParam = (ServerSked as IServerSkedUserExecEx).getUserHashtable(hsParam, 9, SystemParam.RemotingParam);
                        if (hsParam != null)
                        {
                            System.Data.DataTable dtDetail = hsParam[0] as System.Data.DataTable;
                            // Each server row is appended with Insert, MoveLast and Save, in that
                            // order, so the new row is current while it is filled.
                            foreach (System.Data.DataRow row in dtDetail.Rows )
                            {
                                DetailSource.ExerciseProperty.Insert();
                                DetailSource.MoveLast();
                                System.Data.DataRowView detailRow = DetailSource.Current as System.Data.DataRowView;

                                detailRow["Flows"] = row["Flows"];
                                detailRow["FlowsName"] = row["FlowsName"];
                                detailRow["Times"] =  row["Times"];
                                detailRow["Spaces"] =  row["Spaces"];
                                detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                detailRow["Remark"] = row["Remark"];
                                 DetailSource.ExerciseProperty.Save ();
                            }

                            System.Data.DataTable dtDetailCost = hsParam[1] as System.Data.DataTable;
                            foreach (System.Data.DataRow row in dtDetailCost.Rows)
                            {
                                DetailSourceCost.ExerciseProperty.Insert();
                                DetailSourceCost.MoveLast();
                                System.Data.DataRowView detailRow = DetailSourceCost.Current as System.Data.DataRowView;

                                detailRow["CostItem"] = row["CostItem"];
                                detailRow["CostItemName"] =  row["CostItemName"];
                                detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                detailRow["Remark"] = row["Remark"];
                                DetailSourceCost.ExerciseProperty.Save ();
                            }
                            decimal planAreaNumber = xzSqlAnalysis.getValue(rowView["AreaNumber"]);
                            if (planAreaNumber == 0 ) CalcStandardCost(0) ;
                            else CalcCost(planAreaNumber);
                        }
                    }

                    #endregion
                }
          }
            else MessageBoxEx.WarnMessage("浏览状态下，不允许执行当前操作");
            #endregion
        }
        #region 数据运算
        /// <summary>tbxSrcBillNo_BottonClick 数据运算
        /// </summary>
        private void tbxSrcBillNo_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            #region 处理

            // Acts only at the End stage of the button event, outside browse mode and with a
            // current row, and branches on SrcBillSort upper-cased. C002 loads a DatumProducePlan
            // bill and C003 loads a DatumProduceStandard bill matching product and Copartner. A001
            // and unlisted values do nothing.
            if ((MasterSource.SourceModify != xzSourceModify.sModSee) && e.EventOrder == xzEventOrder.End )
            {
                if (MasterSource.Current != null)
                {
                    System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;
                    string _FilterText = "";
                    System.Data.DataRowView dvRow = null;
                    
                        switch (rowView["SrcBillSort"].ToString().ToUpper())
                        {
                            case "A001":
                                break;
                            case "C002":
                                // A product must be chosen before either lookup.
                                if ( xzWarn.HintEmpty (  tbxProduct ,rowView ["ProductCode"],@"[产品]不能为空，请填写！")) return;
                                // The filter "1=1" matches all rows, so every DatumProducePlan row
                                // is listed.
                                _FilterText = "1=1";

                                #region 销售订单
                                //查找数据
                                dlgProducePlan.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProducePlan, "DatumProducePlan", _FilterText, true).DefaultView;
                                dvRow = dlgProducePlan.Select().OptionRow;
                                if (dvRow != null)
                                {
                                    // The plan's BillNo becomes SrcBillNo; AreaNumber comes from
                                    // its LastAreaNumber, and PlanAreaNumber is copied as is.
                                    rowView["SrcBillNo"] = dvRow["BillNo"];
                                    rowView["FarmFacilityCode"] = dvRow["FarmFacilityCode"];
                                    rowView["FarmFacilityName"] = dvRow["FarmFacilityName"];
                                    rowView["FarmTypeCode"] = dvRow["FarmTypeCode"];
                                    rowView["FarmTypeName"] = dvRow["FarmTypeName"];
                                    rowView["FarmDay"] = dvRow["FarmDay"];
                                    rowView["PlanAreaNumber"] = dvRow["PlanAreaNumber"];
                                    rowView["AreaNumber"] = dvRow["LastAreaNumber"] ;          
                                    rowView["Number"] = dvRow["Number"];
                                    rowView["PlanAreaCostPrice"] = dvRow["PlanAreaCostPrice"];
                                    rowView["PlanCostPrice"] = dvRow["PlanCostPrice"];
                                    rowView["PlanSalePrice"] = dvRow["PlanSalePrice"];

                                    // Performs the same replace-and-reload of both lists as
                                    // btnProduceStandard_Click, with the same request code 9.
                                    DetailSource.ClearRow();
                                    DetailSourceCost.ClearRow();
                            
                                    //获取 源单明细
                                    System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
                                    hsParam.Add(0, dvRow["BillNo"]);
                                    hsParam = (ServerSked as IServerSkedUserExecEx).getUserHashtable(hsParam, 9, SystemParam.RemotingParam);
                                   
                                    if (hsParam != null)
                                    {
                                        System.Data.DataTable dtDetail = hsParam[0] as System.Data.DataTable;
                                        foreach (System.Data.DataRow row in dtDetail.Rows )
                                        {
                                            DetailSource.ExerciseProperty.Insert();
                                            DetailSource.MoveLast();
                                            System.Data.DataRowView detailRow = DetailSource.Current as System.Data.DataRowView;
                                            detailRow["Flows"] = row["Flows"];
                                            detailRow["FlowsName"] = row["FlowsName"];
                                            detailRow["Times"] =  row["Times"];
                                            detailRow["Spaces"] =  row["Spaces"];
                                            detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                            detailRow["Remark"] = row["Remark"];
                                            DetailSource.ExerciseProperty.Save ();
                                        }

                                        System.Data.DataTable dtDetailCost = hsParam[1] as System.Data.DataTable;
                                        foreach (System.Data.DataRow row in dtDetailCost.Rows)
                                        {
                                            DetailSourceCost.ExerciseProperty.Insert();
                                            DetailSourceCost.MoveLast();
                                            System.Data.DataRowView detailRow = DetailSourceCost.Current as System.Data.DataRowView;

                                            detailRow["CostItem"] = row["CostItem"];
                                            detailRow["CostItemName"] =  row["CostItemName"];
                                            detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                            detailRow["Remark"] = row["Remark"];
                                            DetailSourceCost.ExerciseProperty.Save ();
                                        }
                                        // A plan whose LastAreaNumber is 0 sends the totals
                                        // through CalcStandardCost(0); otherwise CalcCost scales
                                        // by that value.
                                        decimal planAreaNumber = xzSqlAnalysis.getValue(rowView["AreaNumber"]);
                                        if (planAreaNumber == 0 ) CalcStandardCost(0) ;
                                        else CalcCost(planAreaNumber);
                                    }
                                }
                                #endregion
                                break;
                            case "C003":
                                if ( xzWarn.HintEmpty (  tbxProduct ,rowView ["ProductCode"],@"[产品]不能为空，请填写！")) return;
                                // The filter ties the standard to ProductSortCode, ProductCode,
                                // CopartnerSort and Copartner, each with its quotes doubled.
                                _FilterText = string.Format("a.ProductSortCode = '{0}' and a.ProductCode = '{1}' and a.CopartnerSort = '{2}' and a.Copartner = '{3}' ",
                                rowView["ProductSortCode"].ToString().Replace("'", "''"), rowView["ProductCode"].ToString().Replace("'", "''"), rowView["CopartnerSort"].ToString().Replace("'", "''"), rowView["Copartner"].ToString().Replace("'", "''"));
                                #region 生产标准

                                //查找数据
                                dlgProduceStandard.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProduceStandard, "DatumProduceStandard", _FilterText, true).DefaultView;
                                dvRow = dlgProduceStandard.Select().OptionRow;
                                if (dvRow != null)
                                {
                                    // Unlike btnProduceStandard_Click, this path also records
                                    // SrcBillNo and FarmDayEnd and writes PlanNumber.
                                    rowView["SrcBillNo"] = dvRow["BillNo"];
                                    rowView["FarmFacilityCode"] = dvRow["FarmFacilityCode"];
                                    rowView["FarmFacilityName"] = dvRow["FarmFacilityName"];
                                    rowView["FarmTypeCode"] = dvRow["FarmTypeCode"];
                                    rowView["FarmTypeName"] = dvRow["FarmTypeName"];
                                    rowView["FarmDay"] = dvRow["FarmDay"];
                                    rowView["FarmDayEnd"] = dvRow["FarmDayEnd"];
                                    rowView["AreaNumber"] = 1 ;          
                                    rowView["Number"] = dvRow["Number"];
                                    // PlanNumber matches AreaNumber 1: a standard Number of 350
                                    // gives PlanNumber 350.
                                    rowView["PlanNumber"] = 1 * xzSqlAnalysis.getValue( dvRow["Number"]);
                                    rowView["PlanAreaCostPrice"] = dvRow["PlanAreaCostPrice"];
                                    rowView["PlanCostPrice"] = dvRow["PlanCostPrice"];
                                    rowView["PlanSalePrice"] = dvRow["PlanSalePrice"];

                                    DetailSource.ClearRow ();
                                    DetailSourceCost.ClearRow();

                                    //获取 源单明细
                                    System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
                                    hsParam.Add(0, dvRow["BillNo"]);
                                    hsParam = (ServerSked as IServerSkedUserExecEx).getUserHashtable(hsParam, 9, SystemParam.RemotingParam);
                                   
                                    if (hsParam != null)
                                    {
                                        System.Data.DataTable dtDetail = hsParam[0] as System.Data.DataTable;
                                        foreach (System.Data.DataRow row in dtDetail.Rows )
                                        {
                                            DetailSource.ExerciseProperty.Insert();
                                            DetailSource.MoveLast();
                                            System.Data.DataRowView detailRow = DetailSource.Current as System.Data.DataRowView;

                                            detailRow["Flows"] = row["Flows"];
                                            detailRow["FlowsName"] = row["FlowsName"];
                                            detailRow["Times"] =  row["Times"];
                                            detailRow["Spaces"] =  row["Spaces"];
                                            detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                            detailRow["Remark"] = row["Remark"];
                                            DetailSource.ExerciseProperty.Save ();
                                        }

                                        System.Data.DataTable dtDetailCost = hsParam[1] as System.Data.DataTable;
                                        foreach (System.Data.DataRow row in dtDetailCost.Rows)
                                        {
                                            DetailSourceCost.ExerciseProperty.Insert();
                                            DetailSourceCost.MoveLast();
                                            System.Data.DataRowView detailRow = DetailSourceCost.Current as System.Data.DataRowView;

                                            detailRow["CostItem"] = row["CostItem"];
                                            detailRow["CostItemName"] =  row["CostItemName"];
                                            detailRow["PlanAreaCostPrice"] = row["PlanAreaCostPrice"];
                                            detailRow["Remark"] = row["Remark"];
                                            DetailSourceCost.ExerciseProperty.Save ();
                                        }
                                        decimal planAreaNumber = xzSqlAnalysis.getValue(rowView["AreaNumber"]);

                                        // Under Plan or Dictate this is CalcCost(1), since
                                        // AreaNumber was just set to 1. Under Standard,
                                        // CalcStandardCost(1) leaves the rows unscaled and sets
                                        // the master PlanSumMoney to the per-unit total.
                                        switch( FProduceBoard)
                                        {
                                            case xzProduceBoard.Plan:
                                            case xzProduceBoard.Dictate:
                                        if (planAreaNumber == 0 ) CalcStandardCost(0) ;
                                        else CalcCost(planAreaNumber);
                                                break;
                                            case xzProduceBoard.Standard:
                                                CalcStandardCost(1) ;
                                                break;
                                        }
                                    }
                                   
                                }

                                #endregion

                                break;
                        }

                }
            }
            #endregion
        }

        /// <summary>
        /// Changing the source-bill category clears PlanAreaNumber when there is a current row and
        /// the value actually differs.
        /// </summary>
        private void tbxSrcBillSort_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
             if (MasterSource.Current != null)
             {
                if(e.OldValue != e.NewValue )
                {
                    (MasterSource ).SetCurrentRowFieldNull (new string[] {"PlanAreaNumber"});
                }
            }

        }
        /// <summary>
        /// Starts TheBatch as the Copartner value followed by a dot, so J01 gives J01. and an empty
        /// Copartner gives a lone dot, then commits it. The save check later refuses a batch the
        /// server reports as taken.
        /// </summary>
        private void tbxCopartner_BottonClick(object sender, xzBottonEventEventArgs e)
        {
             if (MasterSource.Current != null)
             {
                System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;
                rowView["TheBatch"] =  rowView["Copartner"] + ".";
                MasterSource.EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// Refuses the area lookup until Copartner is set, then narrows the area list to rows whose
        /// CopartnerCode equals it.
        /// </summary>
        private void tbxFarmArea_BottonClick(object sender, xzBottonEventEventArgs e)
        {
             if (MasterSource.Current != null)
             {
                System.Data.DataRowView rowView = MasterSource.Current as System.Data.DataRowView;


                if (xzWarn.HintEmpty (rowView ["Copartner"],"请先选择[生产基地]！" ,e )) return;

                tbxFarmArea.OptionDialog.LookSource.FilterProperty.OtherRowFilter = string.Format ("CopartnerCode='{0}'" ,rowView ["Copartner"]);

            }
        }
        /// <summary>
        /// These columns are left out when a bill is copied, so the copy starts without state,
        /// history, approval flow, actual money or finish figures.
        /// </summary>
        private void MasterSource_SourceCopyto(object sender, xzSourceCopytoEventArgs e)
        {
              e.NotColumns = new string[] { "IsUse","UseState","TheState","History","FlowBit",
              "FlowChart", "SumMoney","FinishSaleMoney","FinishSaleNumber","FinishNumber","FinishSumMoney"};
        }

        #endregion
        #endregion

        #region 资源释放

        /// <summary>Dispose 释放工具
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base class
            // releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>InitializeComponent - 设计器控制
        /// </summary>
        private void InitializeComponent()
        {

                    this.components = new System.ComponentModel.Container();
        System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
        System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiProduceDictateInitial));
        this.Editor = new XzzLibrary.Source.xzEditor(this.components);
        this.tbxSumMoney = new XzzLibrary.Source.xzTextBox();
        this.tbxSaleNumber = new XzzLibrary.Source.xzTextBox();
        this.tbxFinishSaleMoney = new XzzLibrary.Source.xzTextBox();
        this.tbxFinishSumMoney = new XzzLibrary.Source.xzTextBox();
        this.tbxFinishNumber = new XzzLibrary.Source.xzTextBox();
        this.tbxFinishDate = new XzzLibrary.Source.xzTextBoxCalendar();
        this.tbxPlanDate = new XzzLibrary.Source.xzTextBoxCalendar();
        this.tbxFarmArea = new XzzLibrary.Source.xzTextBox();
        this.tbxTechnician = new XzzLibrary.Source.xzTextBox();
        this.tbxFarmDayEnd = new XzzLibrary.Source.xzTextBox();
        this.tbxFarmDay = new XzzLibrary.Source.xzTextBox();
        this.tbxProductSeed = new XzzLibrary.Source.xzTextBox();
        this.tbxPlanAreaCostPrice = new XzzLibrary.Source.xzTextBox();
        this.tbxPlanSalePrice = new XzzLibrary.Source.xzTextBox();
        this.tbxTheBatch = new XzzLibrary.Source.xzTextBox();
        this.tbxSrcBillNo = new XzzLibrary.Source.xzTextBox();
        this.panel21 = new System.Windows.Forms.Panel();
        this.label5 = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.gdftDetail = new XzzLibrary.Source.xzGridFoot();
        this.gdftDetailCost = new XzzLibrary.Source.xzGridFoot();
        this.tbxAreaNumber = new XzzLibrary.Source.xzTextBox();
        this.tbxProduct = new XzzLibrary.Source.xzTextBox();
        this.tbxPlanCostPrice = new XzzLibrary.Source.xzTextBox();
        this.tbxPlanSumMoney = new XzzLibrary.Source.xzTextBox();
        this.tbxPlanNumber = new XzzLibrary.Source.xzTextBox();
        this.tbxFarmFacility = new XzzLibrary.Source.xzTextBox();
        this.tbxFarmType = new XzzLibrary.Source.xzTextBox();
        this.tbxSrcBillSort = new XzzLibrary.Source.xzTextBox();
        this.gdDetailCost = new XzzLibrary.Source.xzGrid(this.components);
        this.mspDetialCost = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.gdDetail = new XzzLibrary.Source.xzGrid(this.components);
        this.mspDetial = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.muiAggregate = new System.Windows.Forms.ToolStripMenuItem();
        this.muiAbortDeal = new System.Windows.Forms.ToolStripMenuItem();
        this.tbxDept = new XzzLibrary.Source.xzTextBox();
        this.tbxCopartner = new XzzLibrary.Source.xzTextBox();
        this.tbxNumber = new XzzLibrary.Source.xzTextBox();
        this.tbxTheDate = new XzzLibrary.Source.xzTextBoxCalendar();
        this.tbxRemark = new XzzLibrary.Source.xzTextBox();
        this.panel2 = new System.Windows.Forms.Panel();
        this.tbxPlanAreaNumber = new XzzLibrary.Source.xzTextBox();
        this.btnBargainCode = new XzzLibrary.Source.xzTextBox();
        this.bdgDetail = new XzzLibrary.Source.xzBindingNavigator();
        this.btnClose = new System.Windows.Forms.ToolStripButton();
        this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
        this.btnHistory = new System.Windows.Forms.ToolStripButton();
        this.btnApprove = new System.Windows.Forms.ToolStripButton();
        this.btnProduceStandard = new System.Windows.Forms.ToolStripButton();
        this.tabInfo = new System.Windows.Forms.TabPage();
        this.tabContral = new System.Windows.Forms.TabControl();
        this.plEnrol = new System.Windows.Forms.Panel();
        this.dlgProduceCost = new XzzLibrary.Source.xzOptionDialogGride();
        this.DetailSource = new XzzLibrary.Source.xzBindingSourceDetail();
        this.dlgProduceFlow = new XzzLibrary.Source.xzOptionDialogGride();
        this.dlgProducePlan = new XzzLibrary.Source.xzOptionDialogGride();
        this.dlgProduceStandard = new XzzLibrary.Source.xzOptionDialogGride();
        this.dlgApproveFlow = new XzzLibrary.Source.xzOptionDialogGride();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.DetailSourceCost = new XzzLibrary.Source.xzBindingSourceDetail();
        this.MainBoard = new XzzLibrary.Source.xzBoardBill();
        ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
        this.Editor.SuspendLayout();
        this.panel21.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gdDetailCost)).BeginInit();
        this.mspDetialCost.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
        this.mspDetial.SuspendLayout();
        this.bdgDetail.SuspendLayout();
        this.tabInfo.SuspendLayout();
        this.tabContral.SuspendLayout();
        this.plEnrol.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailSourceCost)).BeginInit();
        this.SuspendLayout();
        // 
        // MasterSource
        // 
        this.MasterSource.SourceCopyto += new XzzLibrary.Source.xzSourceCopytoEventHandler(this.MasterSource_SourceCopyto);
        this.MasterSource.ChangeSourceExercise += new XzzLibrary.Source.xzSourceExerciseEventHandler(this.MasterSource_ChangeSourceExercise);
        // 
        // Editor
        // 
        this.Editor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.Editor.BorderStyleEx = XzzLibrary.Source.xzBorderStyle.xzThinDot;
        this.Editor.Caption = "生产指令单初始化";
        this.Editor.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.Editor.Controls.Add(this.tbxSumMoney);
        this.Editor.Controls.Add(this.tbxSaleNumber);
        this.Editor.Controls.Add(this.tbxFinishSaleMoney);
        this.Editor.Controls.Add(this.tbxFinishSumMoney);
        this.Editor.Controls.Add(this.tbxFinishNumber);
        this.Editor.Controls.Add(this.tbxFinishDate);
        this.Editor.Controls.Add(this.tbxPlanDate);
        this.Editor.Controls.Add(this.tbxFarmArea);
        this.Editor.Controls.Add(this.tbxTechnician);
        this.Editor.Controls.Add(this.tbxFarmDayEnd);
        this.Editor.Controls.Add(this.tbxFarmDay);
        this.Editor.Controls.Add(this.tbxProductSeed);
        this.Editor.Controls.Add(this.tbxPlanAreaCostPrice);
        this.Editor.Controls.Add(this.tbxPlanSalePrice);
        this.Editor.Controls.Add(this.tbxTheBatch);
        this.Editor.Controls.Add(this.tbxSrcBillNo);
        this.Editor.Controls.Add(this.panel21);
        this.Editor.Controls.Add(this.panel1);
        this.Editor.Controls.Add(this.gdftDetail);
        this.Editor.Controls.Add(this.gdftDetailCost);
        this.Editor.Controls.Add(this.tbxAreaNumber);
        this.Editor.Controls.Add(this.tbxProduct);
        this.Editor.Controls.Add(this.tbxPlanCostPrice);
        this.Editor.Controls.Add(this.tbxPlanSumMoney);
        this.Editor.Controls.Add(this.tbxPlanNumber);
        this.Editor.Controls.Add(this.tbxFarmFacility);
        this.Editor.Controls.Add(this.tbxFarmType);
        this.Editor.Controls.Add(this.tbxSrcBillSort);
        this.Editor.Controls.Add(this.gdDetailCost);
        this.Editor.Controls.Add(this.gdDetail);
        this.Editor.Controls.Add(this.tbxDept);
        this.Editor.Controls.Add(this.tbxCopartner);
        this.Editor.Controls.Add(this.tbxNumber);
        this.Editor.Controls.Add(this.tbxTheDate);
        this.Editor.Controls.Add(this.tbxRemark);
        this.Editor.Controls.Add(this.panel2);
        this.Editor.Controls.Add(this.tbxPlanAreaNumber);
        this.Editor.Controls.Add(this.btnBargainCode);
        this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Editor.Location = new System.Drawing.Point(3, 3);
        this.Editor.Name = "Editor";
        this.Editor.Size = new System.Drawing.Size(1053, 467);
        this.Editor.TabIndex = 111;
        this.Editor.ChangeReadOnly += new XzzLibrary.Source.xzEditorReadOnlyEventHandler(this.Editor_ChangeReadOnly);
        // 
        // tbxSumMoney
        // 
        this.tbxSumMoney.AutoPopup = false;
        this.tbxSumMoney.BackColor = System.Drawing.Color.Transparent;
        this.tbxSumMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxSumMoney.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxSumMoney.BottonImage = null;
        this.tbxSumMoney.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxSumMoney.BottonVisible = false;
        this.tbxSumMoney.DataFieldName = "SumMoney";
        this.tbxSumMoney.DataSource = this.MasterSource;
        this.tbxSumMoney.DecimalDigits = 3;
        this.tbxSumMoney.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxSumMoney.isChangeExecReadOnly = true;
        this.tbxSumMoney.Location = new System.Drawing.Point(297, 430);
        this.tbxSumMoney.Name = "tbxSumMoney";
        this.tbxSumMoney.PasswordChar = '\0';
        this.tbxSumMoney.ReadOnly = true;
        this.tbxSumMoney.ReadOnlyEx = true;
        this.tbxSumMoney.Size = new System.Drawing.Size(151, 21);
        this.tbxSumMoney.TabIndex = 235;
        this.tbxSumMoney.Title = "实际总成本";
        this.tbxSumMoney.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxSaleNumber
        // 
        this.tbxSaleNumber.AutoPopup = false;
        this.tbxSaleNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxSaleNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxSaleNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxSaleNumber.BottonImage = null;
        this.tbxSaleNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxSaleNumber.BottonVisible = false;
        this.tbxSaleNumber.DataFieldName = "FinishSaleNumber";
        this.tbxSaleNumber.DataSource = this.MasterSource;
        this.tbxSaleNumber.DecimalDigits = 3;
        this.tbxSaleNumber.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxSaleNumber.isChangeExecReadOnly = true;
        this.tbxSaleNumber.Location = new System.Drawing.Point(447, 430);
        this.tbxSaleNumber.Name = "tbxSaleNumber";
        this.tbxSaleNumber.PasswordChar = '\0';
        this.tbxSaleNumber.ReadOnly = true;
        this.tbxSaleNumber.ReadOnlyEx = true;
        this.tbxSaleNumber.Size = new System.Drawing.Size(135, 21);
        this.tbxSaleNumber.TabIndex = 234;
        this.tbxSaleNumber.Title = "销售数量";
        this.tbxSaleNumber.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxFinishSaleMoney
        // 
        this.tbxFinishSaleMoney.AutoPopup = false;
        this.tbxFinishSaleMoney.BackColor = System.Drawing.Color.Transparent;
        this.tbxFinishSaleMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFinishSaleMoney.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFinishSaleMoney.BottonImage = null;
        this.tbxFinishSaleMoney.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxFinishSaleMoney.BottonVisible = false;
        this.tbxFinishSaleMoney.DataFieldName = "FinishSaleMoney";
        this.tbxFinishSaleMoney.DataSource = this.MasterSource;
        this.tbxFinishSaleMoney.DecimalDigits = 3;
        this.tbxFinishSaleMoney.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxFinishSaleMoney.isChangeExecReadOnly = true;
        this.tbxFinishSaleMoney.Location = new System.Drawing.Point(581, 430);
        this.tbxFinishSaleMoney.Name = "tbxFinishSaleMoney";
        this.tbxFinishSaleMoney.PasswordChar = '\0';
        this.tbxFinishSaleMoney.ReadOnly = true;
        this.tbxFinishSaleMoney.ReadOnlyEx = true;
        this.tbxFinishSaleMoney.Size = new System.Drawing.Size(129, 21);
        this.tbxFinishSaleMoney.TabIndex = 233;
        this.tbxFinishSaleMoney.Title = "销售金额";
        this.tbxFinishSaleMoney.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxFinishSumMoney
        // 
        this.tbxFinishSumMoney.AutoPopup = false;
        this.tbxFinishSumMoney.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxFinishSumMoney.BackColor = System.Drawing.Color.Transparent;
        this.tbxFinishSumMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFinishSumMoney.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFinishSumMoney.BottonImage = null;
        this.tbxFinishSumMoney.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxFinishSumMoney.BottonVisible = false;
        this.tbxFinishSumMoney.DataFieldName = "FinishSumMoney";
        this.tbxFinishSumMoney.DataSource = this.MasterSource;
        this.tbxFinishSumMoney.DecimalDigits = 3;
        this.tbxFinishSumMoney.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxFinishSumMoney.isChangeExecReadOnly = true;
        this.tbxFinishSumMoney.Location = new System.Drawing.Point(156, 430);
        this.tbxFinishSumMoney.Name = "tbxFinishSumMoney";
        this.tbxFinishSumMoney.PasswordChar = '\0';
        this.tbxFinishSumMoney.ReadOnly = true;
        this.tbxFinishSumMoney.ReadOnlyEx = true;
        this.tbxFinishSumMoney.Size = new System.Drawing.Size(142, 21);
        this.tbxFinishSumMoney.TabIndex = 232;
        this.tbxFinishSumMoney.Title = "实际成本";
        this.tbxFinishSumMoney.TitleForeColor = System.Drawing.Color.Red;
        // 
        // tbxFinishNumber
        // 
        this.tbxFinishNumber.AutoPopup = false;
        this.tbxFinishNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxFinishNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFinishNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFinishNumber.BottonImage = null;
        this.tbxFinishNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxFinishNumber.BottonVisible = false;
        this.tbxFinishNumber.DataFieldName = "FinishNumber";
        this.tbxFinishNumber.DataSource = this.MasterSource;
        this.tbxFinishNumber.DecimalDigits = 3;
        this.tbxFinishNumber.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxFinishNumber.isChangeExecReadOnly = true;
        this.tbxFinishNumber.Location = new System.Drawing.Point(19, 430);
        this.tbxFinishNumber.Name = "tbxFinishNumber";
        this.tbxFinishNumber.PasswordChar = '\0';
        this.tbxFinishNumber.ReadOnly = true;
        this.tbxFinishNumber.ReadOnlyEx = true;
        this.tbxFinishNumber.Size = new System.Drawing.Size(138, 21);
        this.tbxFinishNumber.TabIndex = 231;
        this.tbxFinishNumber.Title = "完成产量";
        this.tbxFinishNumber.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxFinishDate
        // 
        this.tbxFinishDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tbxFinishDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.tbxFinishDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFinishDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFinishDate.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.sdyMDHms;
        this.tbxFinishDate.DataFieldName = "FinishDate";
        this.tbxFinishDate.DataSource = this.MasterSource;
        this.tbxFinishDate.EditText = "0001-1-1 0:00:00";
        this.tbxFinishDate.isChangeExecReadOnly = true;
        this.tbxFinishDate.Location = new System.Drawing.Point(888, 72);
        this.tbxFinishDate.Name = "tbxFinishDate";
        this.tbxFinishDate.ReadOnly = true;
        this.tbxFinishDate.ReadOnlyEx = true;
        this.tbxFinishDate.Size = new System.Drawing.Size(144, 21);
        this.tbxFinishDate.TabIndex = 228;
        this.tbxFinishDate.Title = "结束日期";
        this.tbxFinishDate.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxPlanDate
        // 
        this.tbxPlanDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.tbxPlanDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanDate.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.sdyMDHms;
        this.tbxPlanDate.DataFieldName = "PlanDate";
        this.tbxPlanDate.DataSource = this.MasterSource;
        this.tbxPlanDate.EditText = "0001-1-1 0:00:00";
        this.tbxPlanDate.isChangeExecReadOnly = true;
        this.tbxPlanDate.Location = new System.Drawing.Point(569, 114);
        this.tbxPlanDate.Name = "tbxPlanDate";
        this.tbxPlanDate.ReadOnly = true;
        this.tbxPlanDate.ReadOnlyEx = true;
        this.tbxPlanDate.Size = new System.Drawing.Size(141, 21);
        this.tbxPlanDate.TabIndex = 227;
        this.tbxPlanDate.Title = "预计采收";
        this.tbxPlanDate.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxFarmArea
        // 
        this.tbxFarmArea.BackColor = System.Drawing.Color.Transparent;
        this.tbxFarmArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFarmArea.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFarmArea.BottonImage = null;
        this.tbxFarmArea.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxFarmArea.DataFieldName = "FarmAreaName";
        this.tbxFarmArea.DataSource = this.MasterSource;
        this.tbxFarmArea.isChangeExecReadOnly = true;
        this.tbxFarmArea.Location = new System.Drawing.Point(394, 114);
        this.tbxFarmArea.Name = "tbxFarmArea";
        this.tbxFarmArea.PasswordChar = '\0';
        this.tbxFarmArea.ReadOnly = true;
        this.tbxFarmArea.ReadOnlyEx = true;
        this.tbxFarmArea.Size = new System.Drawing.Size(176, 21);
        this.tbxFarmArea.TabIndex = 226;
        this.tbxFarmArea.Title = "片区";
        this.tbxFarmArea.TitleForeColor = System.Drawing.Color.Black;
        this.tbxFarmArea.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxFarmArea_BottonClick);
        // 
        // tbxTechnician
        // 
        this.tbxTechnician.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tbxTechnician.BackColor = System.Drawing.Color.Transparent;
        this.tbxTechnician.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxTechnician.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxTechnician.BottonImage = null;
        this.tbxTechnician.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxTechnician.DataFieldName = "TechnicianName";
        this.tbxTechnician.DataSource = this.MasterSource;
        this.tbxTechnician.isChangeExecReadOnly = true;
        this.tbxTechnician.Location = new System.Drawing.Point(870, 430);
        this.tbxTechnician.Name = "tbxTechnician";
        this.tbxTechnician.PasswordChar = '\0';
        this.tbxTechnician.ReadOnly = true;
        this.tbxTechnician.ReadOnlyEx = true;
        this.tbxTechnician.Size = new System.Drawing.Size(162, 21);
        this.tbxTechnician.TabIndex = 225;
        this.tbxTechnician.Title = "技术员";
        this.tbxTechnician.TitleForeColor = System.Drawing.SystemColors.ControlText;
        // 
        // tbxFarmDayEnd
        // 
        this.tbxFarmDayEnd.AutoPopup = false;
        this.tbxFarmDayEnd.BackColor = System.Drawing.Color.Transparent;
        this.tbxFarmDayEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFarmDayEnd.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFarmDayEnd.BottonImage = null;
        this.tbxFarmDayEnd.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxFarmDayEnd.BottonVisible = false;
        this.tbxFarmDayEnd.DataFieldName = "FarmDayEnd";
        this.tbxFarmDayEnd.DataSource = this.MasterSource;
        this.tbxFarmDayEnd.isChangeExecReadOnly = true;
        this.tbxFarmDayEnd.Location = new System.Drawing.Point(343, 5);
        this.tbxFarmDayEnd.Name = "tbxFarmDayEnd";
        this.tbxFarmDayEnd.PasswordChar = '\0';
        this.tbxFarmDayEnd.ReadOnly = true;
        this.tbxFarmDayEnd.ReadOnlyEx = true;
        this.tbxFarmDayEnd.Size = new System.Drawing.Size(93, 21);
        this.tbxFarmDayEnd.TabIndex = 223;
        this.tbxFarmDayEnd.Title = "至";
        this.tbxFarmDayEnd.TitleForeColor = System.Drawing.Color.Black;
        this.tbxFarmDayEnd.Visible = false;
        // 
        // tbxFarmDay
        // 
        this.tbxFarmDay.AutoPopup = false;
        this.tbxFarmDay.BackColor = System.Drawing.Color.Transparent;
        this.tbxFarmDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFarmDay.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFarmDay.BottonImage = null;
        this.tbxFarmDay.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxFarmDay.BottonVisible = false;
        this.tbxFarmDay.DataFieldName = "FarmDay";
        this.tbxFarmDay.DataSource = this.MasterSource;
        this.tbxFarmDay.isChangeExecReadOnly = true;
        this.tbxFarmDay.Location = new System.Drawing.Point(240, 5);
        this.tbxFarmDay.Name = "tbxFarmDay";
        this.tbxFarmDay.PasswordChar = '\0';
        this.tbxFarmDay.ReadOnly = true;
        this.tbxFarmDay.ReadOnlyEx = true;
        this.tbxFarmDay.Size = new System.Drawing.Size(104, 21);
        this.tbxFarmDay.TabIndex = 222;
        this.tbxFarmDay.Title = "在地天数";
        this.tbxFarmDay.TitleForeColor = System.Drawing.Color.Black;
        this.tbxFarmDay.Visible = false;
        // 
        // tbxProductSeed
        // 
        this.tbxProductSeed.BackColor = System.Drawing.Color.Transparent;
        this.tbxProductSeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxProductSeed.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxProductSeed.BottonImage = null;
        this.tbxProductSeed.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxProductSeed.DataFieldName = "SeedName";
        this.tbxProductSeed.DataSource = this.MasterSource;
        this.tbxProductSeed.isChangeExecReadOnly = true;
        this.tbxProductSeed.Location = new System.Drawing.Point(394, 32);
        this.tbxProductSeed.Name = "tbxProductSeed";
        this.tbxProductSeed.PasswordChar = '\0';
        this.tbxProductSeed.ReadOnly = true;
        this.tbxProductSeed.ReadOnlyEx = true;
        this.tbxProductSeed.Size = new System.Drawing.Size(176, 21);
        this.tbxProductSeed.TabIndex = 221;
        this.tbxProductSeed.Title = "种子";
        this.tbxProductSeed.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxPlanAreaCostPrice
        // 
        this.tbxPlanAreaCostPrice.AutoPopup = false;
        this.tbxPlanAreaCostPrice.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxPlanAreaCostPrice.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanAreaCostPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanAreaCostPrice.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanAreaCostPrice.BottonImage = null;
        this.tbxPlanAreaCostPrice.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxPlanAreaCostPrice.BottonVisible = false;
        this.tbxPlanAreaCostPrice.DataFieldName = "PlanAreaCostPrice";
        this.tbxPlanAreaCostPrice.DataSource = this.MasterSource;
        this.tbxPlanAreaCostPrice.DecimalDigits = 3;
        this.tbxPlanAreaCostPrice.isChangeExecReadOnly = true;
        this.tbxPlanAreaCostPrice.Location = new System.Drawing.Point(104, 52);
        this.tbxPlanAreaCostPrice.Name = "tbxPlanAreaCostPrice";
        this.tbxPlanAreaCostPrice.PasswordChar = '\0';
        this.tbxPlanAreaCostPrice.ReadOnly = true;
        this.tbxPlanAreaCostPrice.ReadOnlyEx = true;
        this.tbxPlanAreaCostPrice.Size = new System.Drawing.Size(115, 21);
        this.tbxPlanAreaCostPrice.TabIndex = 4;
        this.tbxPlanAreaCostPrice.Title = "单亩成本";
        this.tbxPlanAreaCostPrice.TitleForeColor = System.Drawing.Color.Red;
        // 
        // tbxPlanSalePrice
        // 
        this.tbxPlanSalePrice.AutoPopup = false;
        this.tbxPlanSalePrice.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanSalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanSalePrice.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanSalePrice.BottonImage = null;
        this.tbxPlanSalePrice.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxPlanSalePrice.BottonVisible = false;
        this.tbxPlanSalePrice.DataFieldName = "PlanSalePrice";
        this.tbxPlanSalePrice.DataSource = this.MasterSource;
        this.tbxPlanSalePrice.DecimalDigits = 3;
        this.tbxPlanSalePrice.isChangeExecReadOnly = true;
        this.tbxPlanSalePrice.Location = new System.Drawing.Point(569, 72);
        this.tbxPlanSalePrice.Name = "tbxPlanSalePrice";
        this.tbxPlanSalePrice.PasswordChar = '\0';
        this.tbxPlanSalePrice.ReadOnly = true;
        this.tbxPlanSalePrice.ReadOnlyEx = true;
        this.tbxPlanSalePrice.Size = new System.Drawing.Size(141, 21);
        this.tbxPlanSalePrice.TabIndex = 10;
        this.tbxPlanSalePrice.Title = "预计售价(kg)";
        this.tbxPlanSalePrice.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxTheBatch
        // 
        this.tbxTheBatch.BackColor = System.Drawing.Color.Transparent;
        this.tbxTheBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxTheBatch.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxTheBatch.BottonImage = null;
        this.tbxTheBatch.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxTheBatch.BottonVisible = false;
        this.tbxTheBatch.DataFieldName = "TheBatch";
        this.tbxTheBatch.DataSource = this.MasterSource;
        this.tbxTheBatch.isChangeExecReadOnly = true;
        this.tbxTheBatch.Location = new System.Drawing.Point(712, 72);
        this.tbxTheBatch.Name = "tbxTheBatch";
        this.tbxTheBatch.PasswordChar = '\0';
        this.tbxTheBatch.ReadOnly = true;
        this.tbxTheBatch.ReadOnlyEx = true;
        this.tbxTheBatch.Size = new System.Drawing.Size(177, 21);
        this.tbxTheBatch.TabIndex = 16;
        this.tbxTheBatch.Title = "批号";
        this.tbxTheBatch.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxSrcBillNo
        // 
        this.tbxSrcBillNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tbxSrcBillNo.BackColor = System.Drawing.Color.Transparent;
        this.tbxSrcBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxSrcBillNo.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxSrcBillNo.BottonImage = null;
        this.tbxSrcBillNo.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxSrcBillNo.DataFieldName = "SrcBillNo";
        this.tbxSrcBillNo.DataSource = this.MasterSource;
        this.tbxSrcBillNo.isChangeExecReadOnly = true;
        this.tbxSrcBillNo.Location = new System.Drawing.Point(712, 52);
        this.tbxSrcBillNo.Name = "tbxSrcBillNo";
        this.tbxSrcBillNo.PasswordChar = '\0';
        this.tbxSrcBillNo.ReadOnly = true;
        this.tbxSrcBillNo.ReadOnlyEx = true;
        this.tbxSrcBillNo.Size = new System.Drawing.Size(320, 21);
        this.tbxSrcBillNo.TabIndex = 15;
        this.tbxSrcBillNo.Title = "源单号";
        this.tbxSrcBillNo.TitleForeColor = System.Drawing.Color.Black;
        this.tbxSrcBillNo.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxSrcBillNo_BottonClick);
        // 
        // panel21
        // 
        this.panel21.BackColor = System.Drawing.SystemColors.Control;
        this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel21.Controls.Add(this.label5);
        this.panel21.Location = new System.Drawing.Point(19, 94);
        this.panel21.Name = "panel21";
        this.panel21.Size = new System.Drawing.Size(691, 21);
        this.panel21.TabIndex = 212;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.SystemColors.Control;
        this.label5.ForeColor = System.Drawing.Color.Blue;
        this.label5.Location = new System.Drawing.Point(2, 2);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(65, 12);
        this.label5.TabIndex = 1;
        this.label5.Text = "生产工艺书";
        // 
        // panel1
        // 
        this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.panel1.BackColor = System.Drawing.SystemColors.Control;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.label3);
        this.panel1.Location = new System.Drawing.Point(712, 94);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(320, 21);
        this.panel1.TabIndex = 209;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.SystemColors.Control;
        this.label3.ForeColor = System.Drawing.Color.Blue;
        this.label3.Location = new System.Drawing.Point(3, 2);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(53, 12);
        this.label3.TabIndex = 1;
        this.label3.Text = "成本细节";
        // 
        // gdftDetail
        // 
        this.gdftDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
        stringFormat1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
        stringFormat1.LineAlignment = System.Drawing.StringAlignment.Near;
        stringFormat1.Trimming = System.Drawing.StringTrimming.Character;
        this.gdftDetail.FootStringFormat = stringFormat1;
        this.gdftDetail.Location = new System.Drawing.Point(19, 394);
        this.gdftDetail.Name = "gdftDetail";
        this.gdftDetail.Size = new System.Drawing.Size(691, 35);
        this.gdftDetail.TabIndex = 205;
        // 
        // gdftDetailCost
        // 
        this.gdftDetailCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gdftDetailCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
        stringFormat2.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
        stringFormat2.LineAlignment = System.Drawing.StringAlignment.Near;
        stringFormat2.Trimming = System.Drawing.StringTrimming.Character;
        this.gdftDetailCost.FootStringFormat = stringFormat2;
        this.gdftDetailCost.Location = new System.Drawing.Point(712, 394);
        this.gdftDetailCost.Name = "gdftDetailCost";
        this.gdftDetailCost.Size = new System.Drawing.Size(320, 35);
        this.gdftDetailCost.TabIndex = 204;
        // 
        // tbxAreaNumber
        // 
        this.tbxAreaNumber.AutoPopup = false;
        this.tbxAreaNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxAreaNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxAreaNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxAreaNumber.BottonImage = null;
        this.tbxAreaNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxAreaNumber.BottonVisible = false;
        this.tbxAreaNumber.DataFieldName = "AreaNumber";
        this.tbxAreaNumber.DataSource = this.MasterSource;
        this.tbxAreaNumber.DecimalDigits = 3;
        this.tbxAreaNumber.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxAreaNumber.isChangeExecReadOnly = true;
        this.tbxAreaNumber.Location = new System.Drawing.Point(19, 52);
        this.tbxAreaNumber.Name = "tbxAreaNumber";
        this.tbxAreaNumber.PasswordChar = '\0';
        this.tbxAreaNumber.ReadOnly = true;
        this.tbxAreaNumber.ReadOnlyEx = true;
        this.tbxAreaNumber.Size = new System.Drawing.Size(86, 21);
        this.tbxAreaNumber.TabIndex = 3;
        this.tbxAreaNumber.Title = "亩数";
        this.tbxAreaNumber.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxProduct
        // 
        this.tbxProduct.BackColor = System.Drawing.Color.Transparent;
        this.tbxProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxProduct.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxProduct.BottonImage = null;
        this.tbxProduct.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxProduct.DataFieldName = "ProductName";
        this.tbxProduct.DataSource = this.MasterSource;
        this.tbxProduct.isChangeExecReadOnly = true;
        this.tbxProduct.Location = new System.Drawing.Point(218, 32);
        this.tbxProduct.Name = "tbxProduct";
        this.tbxProduct.PasswordChar = '\0';
        this.tbxProduct.ReadOnly = true;
        this.tbxProduct.ReadOnlyEx = true;
        this.tbxProduct.Size = new System.Drawing.Size(177, 21);
        this.tbxProduct.TabIndex = 1;
        this.tbxProduct.Title = "产品名称";
        this.tbxProduct.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxPlanCostPrice
        // 
        this.tbxPlanCostPrice.AutoPopup = false;
        this.tbxPlanCostPrice.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxPlanCostPrice.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanCostPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanCostPrice.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanCostPrice.BottonImage = null;
        this.tbxPlanCostPrice.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxPlanCostPrice.BottonVisible = false;
        this.tbxPlanCostPrice.DataFieldName = "PlanCostPrice";
        this.tbxPlanCostPrice.DataSource = this.MasterSource;
        this.tbxPlanCostPrice.DecimalDigits = 3;
        this.tbxPlanCostPrice.isChangeExecReadOnly = true;
        this.tbxPlanCostPrice.Location = new System.Drawing.Point(569, 52);
        this.tbxPlanCostPrice.Name = "tbxPlanCostPrice";
        this.tbxPlanCostPrice.PasswordChar = '\0';
        this.tbxPlanCostPrice.ReadOnly = true;
        this.tbxPlanCostPrice.ReadOnlyEx = true;
        this.tbxPlanCostPrice.Size = new System.Drawing.Size(141, 21);
        this.tbxPlanCostPrice.TabIndex = 8;
        this.tbxPlanCostPrice.Title = "单位成本(kg)";
        this.tbxPlanCostPrice.TitleForeColor = System.Drawing.Color.Red;
        // 
        // tbxPlanSumMoney
        // 
        this.tbxPlanSumMoney.AutoPopup = false;
        this.tbxPlanSumMoney.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxPlanSumMoney.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanSumMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanSumMoney.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanSumMoney.BottonImage = null;
        this.tbxPlanSumMoney.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxPlanSumMoney.BottonVisible = false;
        this.tbxPlanSumMoney.DataFieldName = "PlanSumMoney";
        this.tbxPlanSumMoney.DataSource = this.MasterSource;
        this.tbxPlanSumMoney.DecimalDigits = 3;
        this.tbxPlanSumMoney.isChangeExecReadOnly = true;
        this.tbxPlanSumMoney.Location = new System.Drawing.Point(218, 52);
        this.tbxPlanSumMoney.Name = "tbxPlanSumMoney";
        this.tbxPlanSumMoney.PasswordChar = '\0';
        this.tbxPlanSumMoney.ReadOnly = true;
        this.tbxPlanSumMoney.ReadOnlyEx = true;
        this.tbxPlanSumMoney.Size = new System.Drawing.Size(123, 21);
        this.tbxPlanSumMoney.TabIndex = 5;
        this.tbxPlanSumMoney.Title = "预计成本";
        this.tbxPlanSumMoney.TitleForeColor = System.Drawing.Color.Red;
        // 
        // tbxPlanNumber
        // 
        this.tbxPlanNumber.AutoPopup = false;
        this.tbxPlanNumber.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxPlanNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxPlanNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxPlanNumber.BottonImage = null;
        this.tbxPlanNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxPlanNumber.BottonVisible = false;
        this.tbxPlanNumber.DataFieldName = "PlanNumber";
        this.tbxPlanNumber.DataSource = this.MasterSource;
        this.tbxPlanNumber.DecimalDigits = 3;
        this.tbxPlanNumber.isChangeExecReadOnly = true;
        this.tbxPlanNumber.Location = new System.Drawing.Point(451, 52);
        this.tbxPlanNumber.Name = "tbxPlanNumber";
        this.tbxPlanNumber.PasswordChar = '\0';
        this.tbxPlanNumber.ReadOnly = true;
        this.tbxPlanNumber.ReadOnlyEx = true;
        this.tbxPlanNumber.Size = new System.Drawing.Size(119, 21);
        this.tbxPlanNumber.TabIndex = 7;
        this.tbxPlanNumber.Title = "预计产量";
        this.tbxPlanNumber.TitleForeColor = System.Drawing.Color.Red;
        // 
        // tbxFarmFacility
        // 
        this.tbxFarmFacility.AutoPopup = false;
        this.tbxFarmFacility.BackColor = System.Drawing.Color.Transparent;
        this.tbxFarmFacility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFarmFacility.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFarmFacility.BottonImage = null;
        this.tbxFarmFacility.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxFarmFacility.DataFieldName = "FarmFacilityName";
        this.tbxFarmFacility.DataSource = this.MasterSource;
        this.tbxFarmFacility.isChangeExecReadOnly = true;
        this.tbxFarmFacility.Location = new System.Drawing.Point(218, 114);
        this.tbxFarmFacility.Name = "tbxFarmFacility";
        this.tbxFarmFacility.PasswordChar = '\0';
        this.tbxFarmFacility.ReadOnly = true;
        this.tbxFarmFacility.ReadOnlyEx = true;
        this.tbxFarmFacility.Size = new System.Drawing.Size(177, 21);
        this.tbxFarmFacility.TabIndex = 12;
        this.tbxFarmFacility.Title = "农田设施";
        this.tbxFarmFacility.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxFarmType
        // 
        this.tbxFarmType.AutoPopup = false;
        this.tbxFarmType.BackColor = System.Drawing.Color.Transparent;
        this.tbxFarmType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxFarmType.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxFarmType.BottonImage = null;
        this.tbxFarmType.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxFarmType.DataFieldName = "FarmTypeName";
        this.tbxFarmType.DataSource = this.MasterSource;
        this.tbxFarmType.isChangeExecReadOnly = true;
        this.tbxFarmType.Location = new System.Drawing.Point(19, 114);
        this.tbxFarmType.Name = "tbxFarmType";
        this.tbxFarmType.PasswordChar = '\0';
        this.tbxFarmType.ReadOnly = true;
        this.tbxFarmType.ReadOnlyEx = true;
        this.tbxFarmType.Size = new System.Drawing.Size(200, 21);
        this.tbxFarmType.TabIndex = 11;
        this.tbxFarmType.Title = "种植方式";
        this.tbxFarmType.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxSrcBillSort
        // 
        this.tbxSrcBillSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tbxSrcBillSort.BackColor = System.Drawing.Color.Transparent;
        this.tbxSrcBillSort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxSrcBillSort.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxSrcBillSort.BottonImage = null;
        this.tbxSrcBillSort.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxSrcBillSort.DataFieldName = "SrcBillSortName";
        this.tbxSrcBillSort.DataSource = this.MasterSource;
        this.tbxSrcBillSort.isChangeExecReadOnly = true;
        this.tbxSrcBillSort.Location = new System.Drawing.Point(712, 32);
        this.tbxSrcBillSort.Name = "tbxSrcBillSort";
        this.tbxSrcBillSort.PasswordChar = '\0';
        this.tbxSrcBillSort.ReadOnly = true;
        this.tbxSrcBillSort.ReadOnlyEx = true;
        this.tbxSrcBillSort.Size = new System.Drawing.Size(320, 21);
        this.tbxSrcBillSort.TabIndex = 14;
        this.tbxSrcBillSort.Title = "源单类别";
        this.tbxSrcBillSort.TitleForeColor = System.Drawing.Color.Black;
        this.tbxSrcBillSort.TextBoxListChanged += new XzzLibrary.Source.xzTextBoxListChangedEventHandler(this.tbxSrcBillSort_TextBoxListChanged);
        // 
        // gdDetailCost
        // 
        this.gdDetailCost.AllowUserToAddRows = false;
        this.gdDetailCost.AllowUserToDeleteRows = false;
        this.gdDetailCost.AllowUserToOrderColumns = true;
        this.gdDetailCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gdDetailCost.AutoCreateRowNo = true;
        this.gdDetailCost.AutoMenuStrip = true;
        this.gdDetailCost.BackgroundColor = System.Drawing.SystemColors.Window;
        this.gdDetailCost.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.gdDetailCost.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.gdDetailCost.ColumnHeadersHeight = 21;
        this.gdDetailCost.ContextMenuStrip = this.mspDetialCost;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.gdDetailCost.DefaultCellStyle = dataGridViewCellStyle2;
        this.gdDetailCost.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.gdDetailCost.FirstHeaderHeight = 18;
        this.gdDetailCost.GridColor = System.Drawing.SystemColors.MenuText;
        this.gdDetailCost.GridFoot = this.gdftDetailCost;
        this.gdDetailCost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.gdDetailCost.Location = new System.Drawing.Point(712, 114);
        this.gdDetailCost.MultiHeaders = true;
        this.gdDetailCost.Name = "gdDetailCost";
        this.gdDetailCost.ReadOnly = true;
        this.gdDetailCost.ReadOnlyEx = true;
        this.gdDetailCost.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.gdDetailCost.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.gdDetailCost.RowTemplate.Height = 23;
        this.gdDetailCost.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.gdDetailCost.Size = new System.Drawing.Size(320, 281);
        this.gdDetailCost.TabIndex = 19;
        this.gdDetailCost.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDetailCost_CellEndEdit);
        this.gdDetailCost.CellButtonEvent += new XzzLibrary.Source.xzCellButtonEventHandler(this.gdDetailCost_CellButtonEvent);
        // 
        // mspDetialCost
        // 
        this.mspDetialCost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
        this.mspDetialCost.Name = "mspDetial";
        this.mspDetialCost.Size = new System.Drawing.Size(119, 48);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItem1.Text = "聚合运算";
        this.toolStripMenuItem1.Visible = false;
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItem2.Text = "相关处理";
        this.toolStripMenuItem2.Visible = false;
        // 
        // gdDetail
        // 
        this.gdDetail.AllowUserToAddRows = false;
        this.gdDetail.AllowUserToDeleteRows = false;
        this.gdDetail.AllowUserToOrderColumns = true;
        this.gdDetail.AutoCreateRowNo = true;
        this.gdDetail.AutoMenuStrip = true;
        this.gdDetail.BackgroundColor = System.Drawing.SystemColors.Window;
        this.gdDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.gdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.gdDetail.ColumnHeadersHeight = 21;
        this.gdDetail.ContextMenuStrip = this.mspDetial;
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.gdDetail.DefaultCellStyle = dataGridViewCellStyle5;
        this.gdDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.gdDetail.FirstHeaderHeight = 18;
        this.gdDetail.GridColor = System.Drawing.SystemColors.MenuText;
        this.gdDetail.GridFoot = this.gdftDetail;
        this.gdDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.gdDetail.Location = new System.Drawing.Point(19, 136);
        this.gdDetail.MultiHeaders = true;
        this.gdDetail.Name = "gdDetail";
        this.gdDetail.ReadOnly = true;
        this.gdDetail.ReadOnlyEx = true;
        this.gdDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.gdDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
        this.gdDetail.RowTemplate.Height = 23;
        this.gdDetail.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
        this.gdDetail.Size = new System.Drawing.Size(691, 259);
        this.gdDetail.TabIndex = 18;
        this.gdDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDetail_CellEndEdit);
        this.gdDetail.CellButtonEvent += new XzzLibrary.Source.xzCellButtonEventHandler(this.gdDetail_CellButtonEvent);
        // 
        // mspDetial
        // 
        this.mspDetial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muiAggregate,
            this.muiAbortDeal});
        this.mspDetial.Name = "mspDetial";
        this.mspDetial.Size = new System.Drawing.Size(119, 48);
        // 
        // muiAggregate
        // 
        this.muiAggregate.Name = "muiAggregate";
        this.muiAggregate.Size = new System.Drawing.Size(118, 22);
        this.muiAggregate.Text = "聚合运算";
        this.muiAggregate.Visible = false;
        // 
        // muiAbortDeal
        // 
        this.muiAbortDeal.Name = "muiAbortDeal";
        this.muiAbortDeal.Size = new System.Drawing.Size(118, 22);
        this.muiAbortDeal.Text = "相关处理";
        this.muiAbortDeal.Visible = false;
        // 
        // tbxDept
        // 
        this.tbxDept.BackColor = System.Drawing.Color.Transparent;
        this.tbxDept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxDept.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxDept.BottonImage = null;
        this.tbxDept.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxDept.DataFieldName = "DeptName";
        this.tbxDept.DataSource = this.MasterSource;
        this.tbxDept.isChangeExecReadOnly = true;
        this.tbxDept.Location = new System.Drawing.Point(712, 430);
        this.tbxDept.Name = "tbxDept";
        this.tbxDept.PasswordChar = '\0';
        this.tbxDept.ReadOnly = true;
        this.tbxDept.ReadOnlyEx = true;
        this.tbxDept.Size = new System.Drawing.Size(159, 21);
        this.tbxDept.TabIndex = 17;
        this.tbxDept.Title = "部门";
        this.tbxDept.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxCopartner
        // 
        this.tbxCopartner.BackColor = System.Drawing.Color.Transparent;
        this.tbxCopartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxCopartner.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxCopartner.BottonImage = null;
        this.tbxCopartner.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxCopartner.DataFieldName = "CopartnerName";
        this.tbxCopartner.DataSource = this.MasterSource;
        this.tbxCopartner.isChangeExecReadOnly = true;
        this.tbxCopartner.Location = new System.Drawing.Point(19, 32);
        this.tbxCopartner.Name = "tbxCopartner";
        this.tbxCopartner.PasswordChar = '\0';
        this.tbxCopartner.ReadOnly = true;
        this.tbxCopartner.ReadOnlyEx = true;
        this.tbxCopartner.Size = new System.Drawing.Size(200, 21);
        this.tbxCopartner.TabIndex = 0;
        this.tbxCopartner.Title = "基地";
        this.tbxCopartner.TitleForeColor = System.Drawing.Color.Black;
        this.tbxCopartner.BottonClick += new XzzLibrary.Source.xzBottonEventHandler(this.tbxCopartner_BottonClick);
        // 
        // tbxNumber
        // 
        this.tbxNumber.AutoPopup = false;
        this.tbxNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxNumber.BottonImage = null;
        this.tbxNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsDialog;
        this.tbxNumber.BottonVisible = false;
        this.tbxNumber.DataFieldName = "Number";
        this.tbxNumber.DataSource = this.MasterSource;
        this.tbxNumber.DecimalDigits = 3;
        this.tbxNumber.isChangeExecReadOnly = true;
        this.tbxNumber.Location = new System.Drawing.Point(340, 52);
        this.tbxNumber.Name = "tbxNumber";
        this.tbxNumber.PasswordChar = '\0';
        this.tbxNumber.ReadOnly = true;
        this.tbxNumber.ReadOnlyEx = true;
        this.tbxNumber.Size = new System.Drawing.Size(112, 21);
        this.tbxNumber.TabIndex = 6;
        this.tbxNumber.Title = "单亩产量";
        this.tbxNumber.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxTheDate
        // 
        this.tbxTheDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.tbxTheDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxTheDate.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxTheDate.CalendarStyles = XzzLibrary.Source.xzCalendarStyles.sdyMDHms;
        this.tbxTheDate.DataFieldName = "TheDate";
        this.tbxTheDate.DataSource = this.MasterSource;
        this.tbxTheDate.EditText = "0001-1-1 0:00:00";
        this.tbxTheDate.isChangeExecReadOnly = true;
        this.tbxTheDate.Location = new System.Drawing.Point(569, 32);
        this.tbxTheDate.Name = "tbxTheDate";
        this.tbxTheDate.ReadOnly = true;
        this.tbxTheDate.ReadOnlyEx = true;
        this.tbxTheDate.Size = new System.Drawing.Size(141, 21);
        this.tbxTheDate.TabIndex = 2;
        this.tbxTheDate.Title = "日期";
        this.tbxTheDate.TitleForeColor = System.Drawing.Color.Black;
        // 
        // tbxRemark
        // 
        this.tbxRemark.AutoPopup = false;
        this.tbxRemark.BackColor = System.Drawing.Color.Transparent;
        this.tbxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbxRemark.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzStandard;
        this.tbxRemark.BottonImage = null;
        this.tbxRemark.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxRemark.BottonVisible = false;
        this.tbxRemark.DataFieldName = "Remark";
        this.tbxRemark.DataSource = this.MasterSource;
        this.tbxRemark.isChangeExecReadOnly = true;
        this.tbxRemark.Location = new System.Drawing.Point(19, 72);
        this.tbxRemark.Name = "tbxRemark";
        this.tbxRemark.PasswordChar = '\0';
        this.tbxRemark.ReadOnly = true;
        this.tbxRemark.ReadOnlyEx = true;
        this.tbxRemark.Size = new System.Drawing.Size(551, 21);
        this.tbxRemark.TabIndex = 9;
        this.tbxRemark.Title = "备注";
        this.tbxRemark.TitleForeColor = System.Drawing.Color.Black;
        // 
        // panel2
        // 
        this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.panel2.BackColor = System.Drawing.SystemColors.Window;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel2.Location = new System.Drawing.Point(712, 32);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(320, 61);
        this.panel2.TabIndex = 215;
        // 
        // tbxPlanAreaNumber
        // 
        this.tbxPlanAreaNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tbxPlanAreaNumber.AutoPopup = false;
        this.tbxPlanAreaNumber.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.tbxPlanAreaNumber.BackColor = System.Drawing.Color.Transparent;
        this.tbxPlanAreaNumber.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzNoBorder;
        this.tbxPlanAreaNumber.BottonImage = null;
        this.tbxPlanAreaNumber.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.tbxPlanAreaNumber.BottonVisible = false;
        this.tbxPlanAreaNumber.DataFieldName = "PlanAreaNumber";
        this.tbxPlanAreaNumber.DataSource = this.MasterSource;
        this.tbxPlanAreaNumber.DecimalDigits = 3;
        this.tbxPlanAreaNumber.EditTextMode = XzzLibrary.Source.xzTextEditTextMode.trEnumEditText;
        this.tbxPlanAreaNumber.isChangeExecReadOnly = true;
        this.tbxPlanAreaNumber.Location = new System.Drawing.Point(712, 13);
        this.tbxPlanAreaNumber.Name = "tbxPlanAreaNumber";
        this.tbxPlanAreaNumber.PasswordChar = '\0';
        this.tbxPlanAreaNumber.ReadOnly = true;
        this.tbxPlanAreaNumber.ReadOnlyEx = true;
        this.tbxPlanAreaNumber.Size = new System.Drawing.Size(122, 21);
        this.tbxPlanAreaNumber.TabIndex = 6;
        this.tbxPlanAreaNumber.Title = "计划亩数:";
        this.tbxPlanAreaNumber.TitleForeColor = System.Drawing.Color.Red;
        // 
        // btnBargainCode
        // 
        this.btnBargainCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnBargainCode.AutoReadOnly = XzzLibrary.Source.xzAutoReadOnly.xzYes;
        this.btnBargainCode.BackColor = System.Drawing.Color.Transparent;
        this.btnBargainCode.BorderStyleEx = XzzLibrary.Source.xzEditStyle.xzNoBorder;
        this.btnBargainCode.BottonImage = null;
        this.btnBargainCode.BottonStyle = XzzLibrary.Source.BottonStyles.bsEllipsis;
        this.btnBargainCode.BottonVisible = false;
        this.btnBargainCode.DataFieldName = "BillNo";
        this.btnBargainCode.DataSource = this.MasterSource;
        this.btnBargainCode.isChangeExecReadOnly = true;
        this.btnBargainCode.Location = new System.Drawing.Point(840, 14);
        this.btnBargainCode.Name = "btnBargainCode";
        this.btnBargainCode.PasswordChar = '\0';
        this.btnBargainCode.ReadOnly = true;
        this.btnBargainCode.ReadOnlyEx = true;
        this.btnBargainCode.Size = new System.Drawing.Size(191, 21);
        this.btnBargainCode.TabIndex = 31;
        this.btnBargainCode.Title = "单据号:";
        this.btnBargainCode.TitleForeColor = System.Drawing.Color.Red;
        // 
        // bdgDetail
        // 
        this.bdgDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.bdgDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnAutoSize,
            this.btnHistory,
            this.btnApprove,
            this.btnProduceStandard});
        this.bdgDetail.Location = new System.Drawing.Point(0, 0);
        this.bdgDetail.Name = "bdgDetail";
        this.bdgDetail.Padding = new System.Windows.Forms.Padding(0);
        this.bdgDetail.Size = new System.Drawing.Size(1071, 25);
        this.bdgDetail.TabIndex = 30;
        this.bdgDetail.Text = "xzBindingNavigator1";
        // 
        // btnClose
        // 
        this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnClose.Image = global::AlroVo.Properties.Resources.close;
        this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(23, 22);
        this.btnClose.Text = "关闭";
        // 
        // btnAutoSize
        // 
        this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnAutoSize.Image = global::AlroVo.Properties.Resources.AutoSize;
        this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnAutoSize.Name = "btnAutoSize";
        this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
        this.btnAutoSize.Text = "toolStripButton8";
        this.btnAutoSize.ToolTipText = "切换输入界面";
        // 
        // btnHistory
        // 
        this.btnHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnHistory.Image = global::AlroVo.Properties.Resources.History;
        this.btnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnHistory.Name = "btnHistory";
        this.btnHistory.Size = new System.Drawing.Size(23, 22);
        this.btnHistory.Text = "历史记录";
        this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
        // 
        // btnApprove
        // 
        this.btnApprove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnApprove.Image = global::AlroVo.Properties.Resources.ApproveFlow;
        this.btnApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnApprove.Name = "btnApprove";
        this.btnApprove.Size = new System.Drawing.Size(23, 22);
        this.btnApprove.Text = "审批流程";
        this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
        // 
        // btnProduceStandard
        // 
        this.btnProduceStandard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnProduceStandard.Image = global::AlroVo.Properties.Resources.ListNo;
        this.btnProduceStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnProduceStandard.Name = "btnProduceStandard";
        this.btnProduceStandard.Size = new System.Drawing.Size(23, 22);
        this.btnProduceStandard.Text = "源单选项";
        this.btnProduceStandard.Click += new System.EventHandler(this.btnProduceStandard_Click);
        // 
        // tabInfo
        // 
        this.tabInfo.AutoScroll = true;
        this.tabInfo.BackColor = System.Drawing.SystemColors.ButtonShadow;
        this.tabInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.tabInfo.Controls.Add(this.Editor);
        this.tabInfo.Location = new System.Drawing.Point(4, 4);
        this.tabInfo.Name = "tabInfo";
        this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
        this.tabInfo.Size = new System.Drawing.Size(1063, 477);
        this.tabInfo.TabIndex = 0;
        this.tabInfo.Text = "主要细节";
        // 
        // tabContral
        // 
        this.tabContral.Alignment = System.Windows.Forms.TabAlignment.Bottom;
        this.tabContral.Controls.Add(this.tabInfo);
        this.tabContral.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabContral.Location = new System.Drawing.Point(0, 25);
        this.tabContral.Name = "tabContral";
        this.tabContral.SelectedIndex = 0;
        this.tabContral.Size = new System.Drawing.Size(1071, 502);
        this.tabContral.TabIndex = 112;
        // 
        // plEnrol
        // 
        this.plEnrol.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.plEnrol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.plEnrol.Controls.Add(this.tabContral);
        this.plEnrol.Controls.Add(this.bdgDetail);
        this.plEnrol.Location = new System.Drawing.Point(11, 3);
        this.plEnrol.Name = "plEnrol";
        this.plEnrol.Size = new System.Drawing.Size(1073, 529);
        this.plEnrol.TabIndex = 35;
        // 
        // dlgProduceCost
        // 
        this.dlgProduceCost.DataSource = this.DetailSource;
        this.dlgProduceCost.DefaultObject = null;
        this.dlgProduceCost.DialogText = "编辑";
        this.dlgProduceCost.RestrictInput = 0;
        this.dlgProduceCost.StrParam = null;
        // 
        // DetailSource
        // 
        this.DetailSource.DetailKeyColumn = null;
        this.DetailSource.MasterKeyColumn = null;
        // 
        // dlgProduceFlow
        // 
        this.dlgProduceFlow.DataSource = this.DetailSource;
        this.dlgProduceFlow.DefaultObject = null;
        this.dlgProduceFlow.DialogText = "编辑";
        this.dlgProduceFlow.RestrictInput = 0;
        this.dlgProduceFlow.StrParam = null;
        // 
        // dlgProducePlan
        // 
        this.dlgProducePlan.DataSource = this.MasterSource;
        this.dlgProducePlan.DefaultObject = null;
        this.dlgProducePlan.DialogText = "编辑";
        this.dlgProducePlan.RestrictInput = 0;
        this.dlgProducePlan.StrParam = null;
        // 
        // dlgProduceStandard
        // 
        this.dlgProduceStandard.DataSource = this.MasterSource;
        this.dlgProduceStandard.DefaultObject = null;
        this.dlgProduceStandard.DialogText = "编辑";
        this.dlgProduceStandard.RestrictInput = 0;
        this.dlgProduceStandard.StrParam = null;
        // 
        // dlgApproveFlow
        // 
        this.dlgApproveFlow.DataSource = this.MasterSource;
        this.dlgApproveFlow.DefaultObject = null;
        this.dlgApproveFlow.DialogText = "编辑";
        this.dlgApproveFlow.RestrictInput = 0;
        this.dlgApproveFlow.StrParam = null;
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "File.ico");
        this.imageList.Images.SetKeyName(1, "销售订单.bmp");
        this.imageList.Images.SetKeyName(2, "销售发票.bmp");
        // 
        // DetailSourceCost
        // 
        this.DetailSourceCost.DetailKeyColumn = null;
        this.DetailSourceCost.MasterKeyColumn = null;
        this.DetailSourceCost.SourceMenu += new XzzLibrary.Source.xzSourceMenuEventHandler(this.DetailSourceCost_SourceMenu);
        // 
        // MainBoard
        // 
        this.MainBoard.AtuoSizeButton = this.btnAutoSize;
        this.MainBoard.BillParamMode = XzzLibrary.Source.xzDateStyle.sdsReadOnly;
        this.MainBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MainBoard.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MainBoard.Editor = this.Editor;
        this.MainBoard.EnrolPanel = this.plEnrol;
        this.MainBoard.EnrolToolStrip = null;
        this.MainBoard.HideEnrolButton = this.btnClose;
        this.MainBoard.HideToolsStrip = false;
        this.MainBoard.HideToolsTree = true;
        this.MainBoard.LableRule = "2222222222";
        this.MainBoard.Location = new System.Drawing.Point(0, 0);
        this.MainBoard.MasterSource = null;
        this.MainBoard.Name = "MainBoard";
        this.MainBoard.ShowToolsPanel = true;
        this.MainBoard.ShowToolsState = true;
        this.MainBoard.Size = new System.Drawing.Size(1115, 536);
        this.MainBoard.TabIndex = 34;
        this.MainBoard.TabPageArg = null;
        // 
        // uiProduceDictateInitial
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.plEnrol);
        this.Controls.Add(this.MainBoard);
        this.Name = "uiProduceDictateInitial";
        this.Size = new System.Drawing.Size(1115, 536);
        ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
        this.Editor.ResumeLayout(false);
        this.panel21.ResumeLayout(false);
        this.panel21.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gdDetailCost)).EndInit();
        this.mspDetialCost.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
        this.mspDetial.ResumeLayout(false);
        this.bdgDetail.ResumeLayout(false);
        this.bdgDetail.PerformLayout();
        this.tabInfo.ResumeLayout(false);
        this.tabContral.ResumeLayout(false);
        this.plEnrol.ResumeLayout(false);
        this.plEnrol.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailSourceCost)).EndInit();
        this.ResumeLayout(false);

        }
        #endregion
    }
}
