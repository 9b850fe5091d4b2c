/*
 * Handles the events of a production plan board: grid cell buttons and edits, approval and history
 * buttons, loading a source bill, and the checks that come before a plan split. A source bill
 * comes either from a production standard (sort C003, through the standard button or the source
 * bill box) or from an earlier production plan (sort C002). Its fields are copied into the current
 * master row. The flow list (DetailSource) and cost list (DetailSourceCost) are cleared and
 * refilled from a server call with command 9. Cost is then recalculated according to
 * FProduceBoard. Changing the source bill sort clears the source bill number and both lists again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using XzzLibrary.Source;
using hy001Common;

namespace AlroVo
{
    public partial class uiProducePlan : XzzLibrary.Source.xzUIBoardBase
    {
        /// <summary>
        /// Turns any value into text for a SQL string literal by doubling each single quote, so
        /// "a'b" becomes "a''b". A null value gives an empty string. The filters below wrap each
        /// result in quotes.
        /// </summary>
        private static string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }

        /// <summary>
        /// Reacts to a button inside a detail grid cell. The column's data property name is
        /// upper-cased so the case labels match whatever case the column was bound with.
        /// </summary>
        private void gdDetail_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            DataRowView MasterRow = (DataRowView)MasterSource.Current;
            DataRowView DetailRow = (DataRowView)DetailSource.Current;
            string ColumnName = e.CurrentColumn.DataPropertyName.ToUpper();
            switch (ColumnName)
            {
                // The source bill number column ignores cell buttons; that value is picked through
                // the master's source bill box instead.
                case "SRCBILLNO":
                    {
                        return;
                    }
                case "FLOWSNAME":
                    {
                        switch (e.TextBoxSelectStyle)
                        {
                            // Option opens the process flow dialog. It is handed the server handle
                            // and the whole event argument, so ProduceFlowContent can write the
                            // chosen flow back into the cell that raised the event.
                            case xzTextBoxSelectStyle.Option:
                                {
                                    dlgProduceFlow.ServerSked = ServerSked;
                                    dlgProduceFlow.Param = e;
                                    ProduceFlowContent(dlgProduceFlow);
                                    break;
                                }
                            // Clear calls SetCurrentRowNull on the detail source for the current
                            // flow row.
                            case xzTextBoxSelectStyle.Clear:
                                {
                                    DetailSource.SetCurrentRowNull();
                                    break;
                                }
                        }
                        break;
                    }
            }
                     
        }


        /// <summary>
        /// After a detail cell is edited, only the per-area cost price column triggers a cost
        /// recalculation. AreaNumber is read from the current master row before the column is
        /// checked.
        /// </summary>
        private void gdDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
            DataRowView MasterRow = (DataRowView)MasterSource.Current;
            decimal AreaNumber = xzSqlAnalysis.getValue(MasterRow["AreaNumber"]);
            string ColumnName = gdDetail.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            switch (ColumnName)
            {
                case "PLANAREACOSTPRICE":
                    {
                        // The recalculation rule is shared with the two source bill loaders. Plan
                        // and Dictate boards call CalcStandardCost(0) when the area is 0;
                        // otherwise they call CalcCost with the area, so an area of 2.5 gives
                        // CalcCost(2.5). Standard boards always call CalcStandardCost(1).
                        switch (FProduceBoard)
                        {
                            case xzProduceBoard.Plan:
                                {
                                    if (AreaNumber == 0)
                                        CalcStandardCost(0);
                                    else
                                        CalcCost(AreaNumber);
                                    break;
                                }
                            case xzProduceBoard.Dictate:
                                {
                                    if (AreaNumber == 0)
                                        CalcStandardCost(0);
                                    else
                                        CalcCost(AreaNumber);
                                    break;
                                }
                            case xzProduceBoard.Standard:
                                {
                                    CalcStandardCost(1);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the approval flow of the current master bill in dlgApproveFlow.
        /// </summary>
        private void btnApprove_Click(object sender, System.EventArgs e)
        {
            FModuleExecEx.ViewApproveFlow(MasterSource, dlgApproveFlow);
        }

        /// <summary>
        /// Shows the edit history of the master bill inside the tab control of the main board.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            MasterSource.EditInfo.ShowHistory(tabContral, MainBoard);
        }

        /// <summary>
        /// Loads a production standard as the source of the current plan. It does the same work as
        /// the C003 branch of tbxSrcBillNo_BottonClick, and also stamps the source bill sort as
        /// C003 itself.
        /// </summary>
        private void btnProduceStandard_Click(object sender, EventArgs e)
        {

            // Locate is the browse state. Any other state allows the load; browsing only shows a
            // warning that the operation is not allowed while browsing.
            if (MasterSource.SourceModify != xzSourceModify.Locate)
            {
                if (MasterSource.Current != null)
                {
                    DataRowView MasterRow = MasterSource.Current as DataRowView;

                    // The current source bill sort must be one that isSrcBillDialog accepts. If
                    // not, the user is told to choose the source bill type again, and focus moves
                    // to the sort box.
                    if (!hyBillSource.isSrcBillDialog(MasterRow["SrcBillSort"].ToString()))
                    {
                        MessageBoxEx.WarnMessage("请重新选择源单类型,方可在执行操作");
                        tbxSrcBillSort.Focus();
                        return;
                    }
                    // Base (shop) and product must be filled in. A true result from HintEmpty ends
                    // the handler before any query is made.
                    if (xzWarn.HintEmpty(tbxShop, MasterRow["ShopCode"], "[基地]不能为空，请填写！"))
                        return;
                    if (xzWarn.HintEmpty(tbxProduct, MasterRow["ProductCode"], "[产品]不能为空，请填写！"))
                        return;
                    // Limits the standards to the product and shop of the master row. For example,
                    // ProductCode P1 and ShopCode A'B give "a.ProductCode = 'P1' ... and
                    // a.ShopCode = 'A''B' ".
                    string PopedomCondition = string.Format("a.ProductSortCode = '{0}' and a.ProductCode = '{1}' and a.ShopSort = '{2}' and a.ShopCode = '{3}' ", SqlText(MasterRow["ProductSortCode"]), SqlText(MasterRow["ProductCode"]), SqlText(MasterRow["ShopSort"]), SqlText(MasterRow["ShopCode"]));
                    DataRowView SelRow = null;
                    // Fills the standard dialog with rows from DatumProduceStandard that match the
                    // filter. Select then shows it; a null OptionRow means nothing was taken, and
                    // the bill is left as it was.
                    dlgProduceStandard.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProduceStandard, "DatumProduceStandard", PopedomCondition, true).DefaultView;
                    SelRow = dlgProduceStandard.Select().OptionRow;
                    if (SelRow != null)
                    {
                        MasterRow["SrcBillNo"] = SelRow["BillNo"];
                        // Fixes the source bill sort to C003, named as a production cost budget,
                        // because the row came from the standard list whatever sort was chosen
                        // before.
                        MasterRow["SrcBillSort"] = "C003";
                        MasterRow["SrcBillSortName"] = "生产成本预算";
                        MasterRow["SeedSortCode"] = SelRow["SeedSortCode"];
                        MasterRow["SeedCode"] = SelRow["SeedCode"];
                        MasterRow["SeedName"] = SelRow["SeedName"];
                        MasterRow["FarmFacilityCode"] = SelRow["FarmFacilityCode"];
                        MasterRow["FarmFacilityName"] = SelRow["FarmFacilityName"];
                        MasterRow["FarmTypeCode"] = SelRow["FarmTypeCode"];
                        MasterRow["FarmTypeName"] = SelRow["FarmTypeName"];
                        MasterRow["FarmDay"] = SelRow["FarmDay"];
                        MasterRow["FarmDayEnd"] = SelRow["FarmDayEnd"];
                        // A standard is taken for an area of 1. PlanNumber is therefore the
                        // standard's Number times 1: a Number of 500 gives a PlanNumber of 500.
                        MasterRow["AreaNumber"] = 1m;
                        MasterRow["Number"] = SelRow["Number"];
                        MasterRow["PlanNumber"] = 1 * xzSqlAnalysis.getValue(SelRow["Number"]);
                        MasterRow["PlanAreaCostPrice"] = SelRow["PlanAreaCostPrice"];
                        MasterRow["PlanCostPrice"] = SelRow["PlanCostPrice"];
                        MasterRow["PlanSalePrice"] = SelRow["PlanSalePrice"];
                        // Both detail lists are emptied before refilling, so no flow or cost row
                        // from an earlier source stays beside the new ones.
                        DetailSource.ClearRow();
                        DetailSourceCost.ClearRow();
                        Hashtable Param = new Hashtable();
                        Param.Add(0, SelRow["BillNo"]);
                        // Command 9 is sent with the chosen bill number under key 0. The reply is
                        // read as the flow table at key 0 and the cost table at key 1. A null
                        // reply skips both refills and the recalculation, which leaves both lists
                        // empty.
                        Param = (ServerSked as IServerSkedUserExecEx).getUserHashtable(Param, 9, SystemParam.RemotingParam);
                        if (Param != null)
                        {
                            DataTable FlowList = Param[0] as DataTable;
                            foreach (DataRow Row in FlowList.Rows)
                            {
                                // Each copied row is inserted, then MoveLast makes it current so
                                // that Current addresses it, and Save commits it before the next
                                // row is added.
                                DetailSource.ExerciseProperty.Insert();
                                DetailSource.MoveLast();
                                DataRowView DetailRow = DetailSource.Current as DataRowView;
                                DetailRow["Flows"] = Row["Flows"];
                                DetailRow["FlowsName"] = Row["FlowsName"];
                                DetailRow["Times"] = Row["Times"];
                                DetailRow["Spaces"] = Row["Spaces"];
                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                DetailRow["Remark"] = Row["Remark"];           
                                DetailSource.ExerciseProperty.Save();
                            }

                            // Cost items are copied the same way into the second detail list. Only
                            // the item, name, per-area price and remark are taken.
                            DataTable FlowCostList = Param[1] as DataTable;
                            foreach (DataRow Row in FlowCostList.Rows)
                            {
                                DetailSourceCost.ExerciseProperty.Insert();
                                DetailSourceCost.MoveLast();
                                DataRowView DetailRow = DetailSourceCost.Current as DataRowView;
                                DetailRow["CostItem"] = Row["CostItem"];
                                DetailRow["CostItemName"] = Row["CostItemName"];
                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                DetailRow["Remark"] = Row["Remark"];
                            
                                DetailSourceCost.ExerciseProperty.Save();
                            }
                            // AreaNumber is read back from the master row after both lists are
                            // filled. This method set it to 1 just above, so on Plan and Dictate
                            // boards the nonzero branch, CalcCost(1), is normally the one taken.
                            decimal AreaNumber = xzSqlAnalysis.getValue(MasterRow["AreaNumber"]);
                            switch (FProduceBoard)
                            {
                                case xzProduceBoard.Plan:
                                    {
                                        if (AreaNumber == 0)
                                            CalcStandardCost(0);
                                        else
                                            CalcCost(AreaNumber);
                                        break;
                                    }
                                case xzProduceBoard.Dictate:
                                    {
                                        if (AreaNumber == 0)
                                            CalcStandardCost(0);
                                        else
                                            CalcCost(AreaNumber);
                                        break;
                                    }
                                case xzProduceBoard.Standard:
                                    {
                                        CalcStandardCost(1);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBoxEx.WarnMessage("浏览状态下，不允许执行当前操作");
            }
        }


        /// <summary>
        /// Picks a source bill for the number box by the sort already chosen in the master row. It
        /// acts only on the after-click event and only outside the browse state; A001 and unknown
        /// sorts do nothing.
        /// </summary>
        private void tbxSrcBillNo_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.SourceModify != xzSourceModify.Locate)
            {
                if (e.EventOrder == xzEventOrder.AfterClick)
                {

                    if (MasterSource.Current != null)
                    {
                        DataRowView MasterRow = MasterSource.Current as DataRowView;
                        string PopedomCondition = "";
                        DataRowView SelRow = null;                        

                        // The sort is upper-cased, so codes stored in lower case still match the
                        // case labels.
                        switch (MasterRow["SrcBillSort"].ToString().ToUpper())
                        {                           
                            case "A001":
                                {
                                    break;
                                }                           
                            // C002 takes an earlier production plan as the source. Base and
                            // product are checked first, then plans with the same product and shop
                            // are offered.
                            case "C002":
                                {
                                    if (xzWarn.HintEmpty(tbxShop, MasterRow["ShopCode"], "[基地]不能为空，请填写！"))
                                        return;
                                    if (xzWarn.HintEmpty(tbxProduct, MasterRow["ProductCode"], "[产品]不能为空，请填写！"))
                                        return;

                                    PopedomCondition = string.Format("a.ProductSortCode = '{0}' and a.ProductCode = '{1}' and a.ShopSort = '{2}' and a.ShopCode = '{3}'", SqlText(MasterRow["ProductSortCode"]), SqlText(MasterRow["ProductCode"]), SqlText(MasterRow["ShopSort"]), SqlText(MasterRow["ShopCode"]));
                                   
                                    dlgProducePlan.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProducePlan, "DatumProducePlan", PopedomCondition, true).DefaultView;
                                    SelRow = dlgProducePlan.Select().OptionRow;
                                    if (SelRow != null)
                                    {

                                        // The sort is not rewritten here, because C002 was already
                                        // selected. Unlike a standard, the plan also brings its
                                        // farm area and planned area.
                                        MasterRow["SrcBillNo"] = SelRow["BillNo"];
                                        MasterRow["SeedSortCode"] = SelRow["SeedSortCode"];
                                        MasterRow["SeedCode"] = SelRow["SeedCode"];
                                        MasterRow["SeedName"] = SelRow["SeedName"];
                                        MasterRow["FarmFacilityCode"] = SelRow["FarmFacilityCode"];
                                        MasterRow["FarmFacilityName"] = SelRow["FarmFacilityName"];
                                        MasterRow["FarmTypeCode"] = SelRow["FarmTypeCode"];
                                        MasterRow["FarmTypeName"] = SelRow["FarmTypeName"];
                                        MasterRow["FarmArea"] = SelRow["FarmArea"];
                                        MasterRow["FarmAreaName"] = SelRow["FarmAreaName"];
                                        MasterRow["FarmDay"] = SelRow["FarmDay"];
                                        MasterRow["FarmDayEnd"] = SelRow["FarmDayEnd"];
                                        MasterRow["PlanAreaNumber"] = SelRow["PlanAreaNumber"];
                                        // The area is taken from the plan's LastAreaNumber.
                                        // PlanNumber is Number times that area: 500 × 3 gives
                                        // 1500. An area of 0 gives a PlanNumber of 0, and later
                                        // leads to CalcStandardCost(0) on Plan and Dictate boards.
                                        MasterRow["AreaNumber"] = SelRow["LastAreaNumber"];
                                        MasterRow["Number"] = SelRow["Number"];
                                        MasterRow["PlanNumber"] = xzSqlAnalysis.getValue(SelRow["Number"]) * xzSqlAnalysis.getValue(SelRow["LastAreaNumber"]);
                                        MasterRow["PlanAreaCostPrice"] = SelRow["PlanAreaCostPrice"];
                                        MasterRow["PlanCostPrice"] = SelRow["PlanCostPrice"];
                                        MasterRow["PlanSalePrice"] = SelRow["PlanSalePrice"];
                                        // As in the standard load, both lists are cleared before
                                        // the reply to command 9 rebuilds them.
                                        DetailSource.ClearRow();
                                        DetailSourceCost.ClearRow();
                                        Hashtable Param = new Hashtable();
                                        Param.Add(0, SelRow["BillNo"]);
                                        Param = (ServerSked as IServerSkedUserExecEx).getUserHashtable(Param, 9, SystemParam.RemotingParam);
                                        if (Param != null)
                                        {
                                            DataTable FlowList = Param[0] as DataTable;
                                            foreach (DataRow Row in FlowList.Rows)
                                            {
                                                DetailSource.ExerciseProperty.Insert();
                                                DetailSource.MoveLast();
                                                DataRowView DetailRow = DetailSource.Current as DataRowView;
                                                DetailRow["Flows"] = Row["Flows"];
                                                DetailRow["FlowsName"] = Row["FlowsName"];
                                                DetailRow["Times"] = Row["Times"];
                                                DetailRow["Spaces"] = Row["Spaces"];
                                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                                DetailRow["Remark"] = Row["Remark"];                                              
                                                DetailSource.ExerciseProperty.Save();
                                            }

                                            DataTable FlowCostList = Param[1] as DataTable;
                                            foreach (DataRow Row in FlowCostList.Rows)
                                            {
                                                DetailSourceCost.ExerciseProperty.Insert();
                                                DetailSourceCost.MoveLast();
                                                DataRowView DetailRow = DetailSourceCost.Current as DataRowView;
                                                DetailRow["CostItem"] = Row["CostItem"];
                                                DetailRow["CostItemName"] = Row["CostItemName"];
                                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                                DetailRow["Remark"] = Row["Remark"];                                              
                                                DetailSourceCost.ExerciseProperty.Save();
                                            }
                                            // The area here can be any value copied from
                                            // LastAreaNumber, so all three branches of the
                                            // recalculation rule can be reached.
                                            decimal AreaNumber = xzSqlAnalysis.getValue(MasterRow["AreaNumber"]);
                                            switch (FProduceBoard)
                                            {
                                                case xzProduceBoard.Plan:
                                                    {
                                                        if (AreaNumber == 0)
                                                            CalcStandardCost(0);
                                                        else
                                                            CalcCost(AreaNumber);
                                                        break;
                                                    }
                                                case xzProduceBoard.Dictate:
                                                    {
                                                        if (AreaNumber == 0)
                                                            CalcStandardCost(0);
                                                        else
                                                            CalcCost(AreaNumber);
                                                        break;
                                                    }
                                                case xzProduceBoard.Standard:
                                                    {
                                                        CalcStandardCost(1);
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                    break;
                                }
                            // C003 loads a production standard, as btnProduceStandard_Click does.
                            // It also copies the farm area, and it keeps the sort the user picked.
                            case "C003":
                                {
                                    if (xzWarn.HintEmpty(tbxShop, MasterRow["ShopCode"], "[基地]不能为空，请填写！"))
                                        return;
                                    if (xzWarn.HintEmpty(tbxProduct, MasterRow["ProductCode"], "[产品]不能为空，请填写！"))
                                        return;
                                    PopedomCondition = string.Format("a.ProductSortCode = '{0}' and a.ProductCode = '{1}' and a.ShopSort = '{2}' and a.ShopCode = '{3}' ", SqlText(MasterRow["ProductSortCode"]), SqlText(MasterRow["ProductCode"]), SqlText(MasterRow["ShopSort"]), SqlText(MasterRow["ShopCode"]));
                                    dlgProduceStandard.LookSource.DataSource = SystemParam.ExtendDataDeal.getDataTable(dlgProduceStandard, "DatumProduceStandard", PopedomCondition, true).DefaultView;
                                    SelRow = dlgProduceStandard.Select().OptionRow;
                                    if (SelRow != null)
                                    {
                                        MasterRow["SrcBillNo"] = SelRow["BillNo"];
                                        MasterRow["SeedSortCode"] = SelRow["SeedSortCode"];
                                        MasterRow["SeedCode"] = SelRow["SeedCode"];
                                        MasterRow["SeedName"] = SelRow["SeedName"];
                                        MasterRow["FarmFacilityCode"] = SelRow["FarmFacilityCode"];
                                        MasterRow["FarmFacilityName"] = SelRow["FarmFacilityName"];
                                        MasterRow["FarmArea"] = SelRow["FarmArea"];
                                        MasterRow["FarmAreaName"] = SelRow["FarmAreaName"];
                                        MasterRow["FarmTypeCode"] = SelRow["FarmTypeCode"];
                                        MasterRow["FarmTypeName"] = SelRow["FarmTypeName"];
                                        MasterRow["FarmDay"] = SelRow["FarmDay"];
                                        MasterRow["FarmDayEnd"] = SelRow["FarmDayEnd"];
                                        // The area is fixed at 1, and PlanNumber equals the
                                        // standard's Number, the same as in the button handler.
                                        MasterRow["AreaNumber"] = 1m;
                                        MasterRow["Number"] = SelRow["Number"];
                                        MasterRow["PlanNumber"] = 1 * xzSqlAnalysis.getValue(SelRow["Number"]);
                                        MasterRow["PlanAreaCostPrice"] = SelRow["PlanAreaCostPrice"];
                                        MasterRow["PlanCostPrice"] = SelRow["PlanCostPrice"];
                                        MasterRow["PlanSalePrice"] = SelRow["PlanSalePrice"];
                                        DetailSource.ClearRow();
                                        DetailSourceCost.ClearRow();
                                        Hashtable Param = new Hashtable();
                                        Param.Add(0, SelRow["BillNo"]);
                                        // The flow and cost lists are refilled from the reply to
                                        // command 9 in the same way and order as in the other
                                        // loaders.
                                        Param = (ServerSked as IServerSkedUserExecEx).getUserHashtable(Param, 9, SystemParam.RemotingParam);
                                        if (Param != null)
                                        {
                                            DataTable FlowList = Param[0] as DataTable;
                                            foreach (DataRow Row in FlowList.Rows)
                                            {
                                                DetailSource.ExerciseProperty.Insert();
                                                DetailSource.MoveLast();
                                                DataRowView DetailRow = DetailSource.Current as DataRowView;
                                                DetailRow["Flows"] = Row["Flows"];
                                                DetailRow["FlowsName"] = Row["FlowsName"];
                                                DetailRow["Times"] = Row["Times"];
                                                DetailRow["Spaces"] = Row["Spaces"];
                                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                                DetailRow["Remark"] = Row["Remark"];                                        
                                                DetailSource.ExerciseProperty.Save();
                                            }

                                            DataTable FlowCostList = Param[1] as DataTable;
                                            foreach (DataRow Row in FlowCostList.Rows)
                                            {
                                                DetailSourceCost.ExerciseProperty.Insert();
                                                DetailSourceCost.MoveLast();
                                                DataRowView DetailRow = DetailSourceCost.Current as DataRowView;
                                                DetailRow["CostItem"] = Row["CostItem"];
                                                DetailRow["CostItemName"] = Row["CostItemName"];
                                                DetailRow["PlanAreaCostPrice"] = Row["PlanAreaCostPrice"];
                                                DetailRow["Remark"] = Row["Remark"];                                            
                                                DetailSourceCost.ExerciseProperty.Save();
                                            }
                                            decimal AreaNumber = xzSqlAnalysis.getValue(MasterRow["AreaNumber"]);
                                            switch (FProduceBoard)
                                            {
                                                case xzProduceBoard.Plan:
                                                    {
                                                        if (AreaNumber == 0)
                                                            CalcStandardCost(0);
                                                        else
                                                            CalcCost(AreaNumber);
                                                        break;
                                                    }
                                                case xzProduceBoard.Dictate:
                                                    {
                                                        if (AreaNumber == 0)
                                                            CalcStandardCost(0);
                                                        else
                                                            CalcCost(AreaNumber);
                                                        break;
                                                    }
                                                case xzProduceBoard.Standard:
                                                    {
                                                        CalcStandardCost(1);
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
        }

       

        /// <summary>
        /// When the source bill sort changes, a number or planned area picked under the old sort is
        /// nulled, and both detail lists are emptied. This keeps flows and costs from staying
        /// linked to a bill of another type.
        /// </summary>
        private void tbxSrcBillSort_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                MasterSource.SetCurrentRowFieldNull(new string[] { "SrcBillNo", "PlanAreaNumber" });
                DetailSource.ClearRow();
                DetailSourceCost.ClearRow();
            }
        }

        //合作单位使用规则
        private void tbxCopartner_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            // Sets the batch text to the shop code followed by a dot, so "S01" gives "S01.".
            // EndEdit then commits the master row. A null shop code gives just ".".
            if (MasterSource.Current != null)
            {
                DataRowView Row = MasterSource.Current as DataRowView;
                Row["TheBatch"] = Row["ShopCode"] + ".";
                MasterSource.EndEdit();
            }
        }

        /// <summary>
        /// Before the farm area dialog opens, a base must be chosen, and the dialog's rows are then
        /// limited to that shop. For example, ShopCode S01 gives the filter ShopCode='S01'.
        /// </summary>
        private void tbxFarmArea_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView MasterRow = MasterSource.Current as DataRowView;
                if (xzWarn.HintEmpty(MasterRow["ShopCode"], "请先选择[生产基地]！", e))
                    return;
                tbxFarmArea.OptionDialog.LookSource.FilterProperty.OtherRowFilter = string.Format("ShopCode='{0}'", MasterRow["ShopCode"]);
            }
        }



          /// <summary>
          /// 拆分种植计划
          /// </summary>
        private void tbxSplitPlan_Click(object sender, System.EventArgs e)
        {
            // The split only runs when the master source has a current row. The checks below run
            // in a fixed order, and the first one that fails shows a warning and stops.
            if (MasterSource.Current is DataRowView)
            {


                // The split right is first checked on the node already held. Only when that fails
                // are the rights reloaded from the server and checked on this module's node. A
                // missing module node gives no right either.
                if (!xzPopedomDeal.HasKeyPopedom(MasterSource.PopedomNode, "SplitPopedom", false))
                {
                    Hashtable Popedom = xzStreamStorage.BytesToHash((SystemParam.ServerSked as IServerSkedUser).LoadPopedom(SystemParam.LoginInfo.LoginUser, true, SystemParam.RemotingParam));
                    xzPopedomNode Node = Popedom == null ? null : Popedom[ModuleName] as xzPopedomNode;
                    if (!xzPopedomDeal.HasKeyPopedom(Node, "SplitPopedom", false))
                    {
                        MessageBoxEx.WarnMessage("当前用户，无权进行拆分操作！");
                        return;
                    }
                }

                // After the right check, HasDeal must pass. The bill must then be confirmed
                // (StateValue1), not accepted (UseStateValue5) and not red (UseStateValue1).
                DataRowView MasterRow = MasterSource.Current as DataRowView;
                if (!HasDeal())
                    return;
                if (!MasterSource.StateProperty.StateValue1)
                {
                    MessageBoxEx.WarnMessage("单据未确认，不能执行拆分操作！");
                    return;
                }
                bool isAccepted = MasterSource.StateProperty.UseStateValue5;
                if (isAccepted)
                {
                    MessageBoxEx.WarnMessage("当前单据已验收，不能执行当前操作！");
                    return;
                }
                bool isRed = MasterSource.StateProperty.UseStateValue1;
                if (isRed)
                {
                    MessageBoxEx.WarnMessage("红色单据不能执行当前操作！");
                    return;
                }

                // Any finished goods quantity above 0 means production has already been put into
                // stock, so the split is refused.
                decimal FinishNumber = xzSqlAnalysis.getValue(MasterRow["FinishNumber"]);//成品入库数量
                if (FinishNumber > 0)
                {
                    MessageBoxEx.WarnMessage("当前单据已经包含生产入库信息,无法执行拆分操作！");
                    return;
                }

                Hashtable Param = new Hashtable();
                Param.Add("BillNo",xzSqlAnalysis.getStrValue(MasterRow["BillNo"]));
                Hashtable Ret = new Hashtable();
                // Command 22 is sent with the bill number under the key "BillNo". Key 0 of the
                // reply is read as a boolean: true means planting registration records exist, and
                // the split is refused.
                Ret = (ServerSked as IServerSkedUserExecEx).getUserHashtable(Param, 22, SystemParam.RemotingParam);
                if ((bool)Ret[0])
                {
                    MessageBoxEx.WarnMessage("当前单据已经包含种植登记信息,无法执行拆分操作！");
                    return;
                }             
                // isStateChange is the last check before the split form is set up; a true result
                // ends the handler.
                if (xzModuleExecEx.isStateChange(MasterSource))
                    return;

                // These fields are set up for the split handler. They hold the bill number,
                // cleared employee, remark and date values, and the bill's use state read from the
                // master row.
                BillNo = MasterRow["BillNo"].ToString();
                EmployeeCode = "";
                EmployeeName = "";
                SplitRemark = "";
                SplitDate = "";
                UseState = (int)(MasterRow.Row[MasterSource.StateProperty.UseState]);
                // isAccepted is always false at this point, so bit 4 of UseState is always set
                // to true.
                UseState = BitTermMath.SetBitState(UseState, 4, !isAccepted);
                // A new split form is built each time and prefilled with the bill number, the
                // current area and the server time as the split date.
                frmBase = new fmSplitPlan();

                frmBase.tbxBillNo.EditText = xzSqlAnalysis.getStrValue(MasterRow["BillNo"]);
                frmBase.tbxArea.EditText = xzSqlAnalysis.getStrValue(MasterRow["AreaNumber"]);
                frmBase.tbxTheDate.EditText = xzSqlAnalysis.getStrValue(SystemParam.ServerTime);
                DateTime MasterDate = Convert.ToDateTime(MasterRow["TheDate"]);
                // prvSplitPlan is attached to the form's execute button, and it uses the fields
                // set above. The form is shown modally, and any result other than OK ends the
                // handler.
                frmBase.btnExec.Click += new EventHandler(prvSplitPlan);
                if (frmBase.ShowDialog() != DialogResult.OK)
                    return;

            }

        }

        private void bdgDetail_MouseDown(object sender, MouseEventArgs e)
        {
           
        } 

        private void bdgDetail_MouseMove(object sender, MouseEventArgs e)
        {
           
        }


    }
}
