/*
 * Drives a plan bill with three linked levels: the master row in MasterSource, product rows in
 * DetailSource, and allocation rows in ListSource, which are reached through the DataSet relation
 * "Detail_List". MasterSource exercise events set defaults on Insert, gate Copy through HasDeal
 * and check quantities on Save. Grid cell buttons open selection dialogs that fill detail or
 * allocation rows, and every detail move calls FModuleExecEx.DetailPosition so the allocation grid
 * follows the current product. initial() must run before an insert, because the insert handler
 * reads FLnUserInfo. btnToStockIn hands each distinct allocation partner to a separate sale order
 * module.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using XzzLibrary.Source;

namespace AlroVo
{
    public partial class uiProduceReapPlan : xzUIBoardBase
    {
        public string PopedomEx_Product = "";
        public string PopedomEx_Shop = "";

        public uiProduceReapPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the status label to both the browse grid's aggregate and the detail grid's
        /// aggregate, so results from either grid appear on the same label.
        /// </summary>
        protected override void SetStatusInfo(ToolStripStatusLabel StatusInfoLabel)
        {
            base.SetStatusInfo(StatusInfoLabel);

            // Runs only at run time and only once MainBoard exists; in any other case the base
            // class alone receives the label.
            if((!this.DesignMode) && (this.MainBoard != null))
            {
                this.MainBoard.gdBrowse.Aggregate.StatusInfo = StatusInfoLabel;
                this.gdDetail.Aggregate.StatusInfo = StatusInfoLabel;
            }
        }

        #region 基本操作
        public override void initial()
        {
            // A new plan takes its logistics unit from the logged-in user's info.
            FLnUserInfo = new hy001Common.LnUserInfo(SystemParam.LoginInfo);
            // FLnUserInfo is assigned before base.initial(), so it already exists for any handler
            // that base initialisation raises; the Insert-after branch of
            // MasterSource_ChangeSourceExercise reads its HtParam.
            base.initial();
        }

        /// <summary>
        /// The detail context menu, with its aggregate and related-processing items, is usable only
        /// while the editor is editable.
        /// </summary>
        private void Editor_ChangeReadOnly(object sender, xzEditorReadOnlyEventArgs e)
        {
            this.mspDetail.Enabled = !e.ReadOnly;
        }

        /// <summary>
        /// 是否已拟写采收计划
        /// </summary>
        /// <returns></returns>
        private bool HasDeal()
        {
            // Returns false without calling the server when xzWarn.HintCurrerNull returns true for
            // MasterSource. Otherwise it sends the current BillNo under key 0 to getUserHashtable
            // with argument 1. The answer counts as true only when the call does not throw; the
            // call's result itself is never examined.
            if(xzWarn.HintCurrerNull(this.MasterSource))
            {
                return false;
            }
            DataRowView drvCurrent = (this.MasterSource.Current as DataRowView);
            Hashtable htParam = new Hashtable();
            htParam.Add(0, drvCurrent["BillNo"].ToString());
            // Any exception, whatever its cause, has its message shown as a warning and gives
            // false, and that false then cancels a Copy.
            try
            {
                (this.ServerSked as IServerSkedUserExecEx).getUserHashtable(htParam, 1, this.SystemParam.RemotingParam);
                return(true);
            }
            catch(Exception e)
            {
                MessageBoxEx.WarnMessage(e.Message);
                return(false);
            }
        }
        #endregion

        #region 单据主表处理

        /// <summary>
        /// 物流机构选择参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxCopartner_ModifyDatum(object sender, xzModifyDatumEventArgs e)
        {
            // Handles tbxShop even though its name says Copartner. The sort code comes from the
            // chosen row's CopartnerSort, or stays empty when e.Row is null, and is passed to
            // SetBuyerParam on tbxShop's own option dialog.
            string LookSortCode = "";

            if(e.Row != null)
                LookSortCode = Convert.ToString(e.Row["CopartnerSort"]);

            hy001Common.HYOptionParam.SetBuyerParam(this.tbxShop.OptionDialog.AssembleDeal, LookSortCode);
        }

        /// <summary>
        /// 物流机构发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxCopartner_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            //物流机构发生改变时，清除货品信息
            if(e.NewValue != e.OldValue)
            {
                // When the logistics unit changes, every product row is dropped and one blank
                // detail row is inserted. Product dialogs are built from the master ShopCode (see
                // gdDetail_CellButtonEvent), so rows picked under the old unit would not match the
                // new one.
                this.DetailSource.ClearRow();
                this.DetailSource.ExerciseProperty.Insert();
            }
        }

        /// <summary>
        /// Helper for deletes that carries the allocation table (TableList) and the owning form.
        /// OnDataRelation reacts to the three phases of a menu delete.
        /// </summary>
        private sealed class DetailDeleteHandler
        {
            public DataTable TableList;
            public uiProduceReapPlan owner;
            public DetailDeleteHandler()
            {
            }
            
            public void OnDataRelation(object sender, xzDataRelationEventArgs e)
            {
                switch(e.ExecMenuDelete)
                {
                    case xzExecMenuDelete.Begin:
                        // Setting EnforceConstraints to true makes the DataSet check all of its
                        // constraints. If the current data already breaks one, ADO.NET throws a
                        // ConstraintException at this point.
                        TableList.DataSet.EnforceConstraints = true;
                        break;
                    case xzExecMenuDelete.Do:
                        // Once the delete has run, the allocation view is moved back in line with
                        // the current detail row.
                        this.owner.FModuleExecEx.DetailPosition(this.owner.DetailSource, this.owner.ListSource);
                        break;
                    case xzExecMenuDelete.End:
                        // Checking enforcement is restored to false only when it is still on, so
                        // the End phase is harmless even if Begin never ran.
                        if(TableList.DataSet.EnforceConstraints)
                            TableList.DataSet.EnforceConstraints = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 单据发生操作前的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
            // The current row is read once, before any branch. The Insert-after and Save-before
            // branches write to or read from this same row.
            DataRowView drvCurrent = (this.MasterSource.Current as DataRowView);

            // A Copy is cancelled before it starts when HasDeal returns false. The early return
            // also skips HistoryExecEx, so a refused copy leaves no history entry.
            if((e.SourceExercise == xzSourceExercise.Copy) 
                && (e.EventOrder == xzEventOrder.Before))
            {
                if(!HasDeal())
                {
                    e.isExec = false;
                    return;
                }
            }

            // Every exercise that gets past the copy gate is passed to HistoryExecEx, whatever its
            // kind and phase.
            this.FModuleExecEx.HistoryExecEx(this.MasterSource, e);

            if((e.SourceExercise == xzSourceExercise.Insert) && (e.EventOrder == xzEventOrder.After))
            {
                // The blank detail row is added only for the InsertDo kind of insert. The
                // logistics unit fields below are copied for every insert.
                if(e.SourceInsert == xzSourceExerciseDeal.InsertDo)
                   this.DetailSource.ExerciseProperty.Insert();
                   
                // A new plan takes its unit sort, code and name from the logged-in user's HtParam.
                // This is why FLnUserInfo has to be set in initial().
                drvCurrent["ShopSort"] = FLnUserInfo.HtParam["ShopSort"];
                drvCurrent["ShopCode"] = FLnUserInfo.HtParam["ShopCode"];
                drvCurrent["ShopName"] = FLnUserInfo.HtParam["ShopName"];
            }

            // Validation before save runs in a fixed order: unit, then row count, then each
            // product row and its allocations. The first xzWarn check that returns true stops all
            // remaining checks.
            if((e.SourceExercise == xzSourceExercise.Save) && (e.EventOrder == xzEventOrder.Before))
            {
                if(xzWarn.HintEmpty(this.tbxShop, drvCurrent["ShopCode"], "物流机构不能为空！", e)) return;

                // A plan whose detail grid has no rows is stopped here, before the per-row loop.
                if(xzWarn.HintZero(this.gdDetail.RowCount, e)) return;

                //产品明细,检测分配数量总和是否超过预计采摘数量
                decimal PreNumber = 0;//预计采摘数量
                decimal FenPeiNumber = 0;//分配数量
                // Each product row needs a product, a current unit and a non-zero expected
                // quantity. Its allocation rows, reached through "Detail_List", must each have a
                // non-zero quantity and price, and their quantities are added up in FenPeiNumber.
                foreach(DataRowView drvDetail in this.DetailSource)
                {
                    if(xzWarn.HintEmpty(drvDetail["ProductCode"], String.Format("第{0}行记录未选择[商品]！", drvDetail["RowNo"]), e)) return;
                    if(xzWarn.HintEmpty(drvDetail["CurUnitCode"], String.Format("第{0}行记录未选择[计量单位]！", drvDetail["RowNo"]), e)) return;

                    if(xzWarn.HintZero(drvDetail["CurNumber"], String.Format("第{0}行记录预计采摘数量为0，请重新输入！", drvDetail["RowNo"]), e)) return;
                    
                    // The sum is reset for every product row, so allocations are compared only
                    // against their own product's expected quantity.
                    FenPeiNumber = 0;
                    PreNumber = xzSqlAnalysis.getValue(drvDetail["CurNumber"]);
                    DataRow[] _rows = drvDetail.Row.GetChildRows(drvDetail.Row.Table.DataSet.Relations["Detail_List"]);

                    for(int j = 0; j <= _rows.Length - 1; j++)
                    {
                        DataRow dr = _rows[j];

                        if(xzWarn.HintZero(dr["CurNumber"], String.Format("分配表,第{0}行记录[分配数量]为0，请重新输入！", dr["DetailNo"]), e)) return;
                        if(xzWarn.HintZero(dr["CurPrice"], String.Format("分配表,第{0}行记录[未税单价]为0，请重新输入！", dr["DetailNo"]), e)) return;

                        FenPeiNumber += xzSqlAnalysis.getValue(dr["CurNumber"]);
                    }

                    // The comparison is strict: allocations equal to the expected quantity pass.
                    // For example, with CurNumber 100 and allocations 60 and 50, the sum is 110
                    // and the warning reports an excess of [10].
                    if(PreNumber < FenPeiNumber)
                    {
                        string strTip = ("第" + drvDetail["RowNo"].ToString() + "行记录的[分配数量]超过预计采摘数量" 
                            + String.Format("[{0}]!请重新分配!", (FenPeiNumber-PreNumber)));

                        MessageBoxEx.WarnMessage(strTip);

                        // No return follows here, so the loop goes on. Later rows still get
                        // checked, and each row that over-allocates shows its own warning.
                        e.isExec = false;
                    }
                }
            }
        }

        /// <summary>
        /// When a bill is copied, these three columns are left out, so the new bill does not carry
        /// over their values from the source.
        /// </summary>
        private void MasterSource_SourceCopyto(object sender, xzSourceCopytoEventArgs e)
        {
            e.NotColumns = new string[]{"FlowBit", "FlowChart", "IsUse"};
        }

        /// <summary>
        /// 单据发生操作后的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterSource_ChangeSourceState(object sender, xzSourceStateEventArgs e)
        {
            // A refresh is done before a sign-bit 1 state change, but only when StateValue1 is
            // already set on the bill.
            if((e.SignBit == 1) && this.MasterSource.StateProperty.StateValue1 
                && e.EventOrder == xzEventOrder.Before)
            {
                this.MasterSource.ExerciseProperty.Refurbish();
            }
        }

        /// <summary>
        /// 单据发生操作后的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterSource_ChangeSourceStateEx(object sender, xzSourceStateEventArgs e)
        {
                // After a sign-bit 32 state change, the bill is refreshed.
                if(e.EventOrder == xzEventOrder.After && (e.SignBit == 32))
                    this.MasterSource.ExerciseProperty.Refurbish();
        }

        private void MasterSource_GetDetailEvent(object sender, xzSourceGetDetailEventArgs e)
        {
            // When the detail rows for a master are fetched, the allocation view is lined up with
            // the current detail row.
            this.FModuleExecEx.DetailPosition(this.DetailSource, this.ListSource);
        }
        #endregion

        #region 货品处理

        //插入货品
        private void ProductContent(xzOptionDialogGride dlgName)
        {
            DataRowView drvCurrent = (this.MasterSource.Current as DataRowView);
            // ExecMluti returns the rows picked in the dialog. The first pick fills the current
            // detail row, and each later pick inserts a row, moves to it and fills that one. For
            // example, three picks give the current row plus two new rows. An empty pick list
            // changes nothing.
            ArrayList List = dlgName.ExecMluti();

            bool AfterInsert = true;
            foreach(DataRowView drv in List)
            {
                if(!AfterInsert)
                {
                    this.DetailSource.ExerciseProperty.Insert();

                    this.DetailSource.MoveLast();
                }

                DataRowView drvCurrentDetail = (this.DetailSource.Current as DataRowView);
                drvCurrentDetail["SrcBillNo"] = drv["BillNo"];
                drvCurrentDetail["ProductSortCode"] = drv["ProductSortCode"];
                drvCurrentDetail["ProductCode"] = drv["ProductCode"];
                drvCurrentDetail["ProductName"] = drv["ProductName"];
                drvCurrentDetail["TheBatch"] = drv["TheBatch"];
                drvCurrentDetail["UnitGroup"] = drv["UnitGroup"];
                drvCurrentDetail["UnitCode"] = drv["UnitCode"];
                drvCurrentDetail["UnitName"] = drv["UnitName"];
                drvCurrentDetail["UnitRate"] = drv["UnitRate"];

                // The current unit starts out equal to the product's base unit and base rate. The
                // CURUNITCODE button can later change it to another unit in the same UnitGroup.
                drvCurrentDetail["CurUnitCode"] = drv["UnitCode"];
                drvCurrentDetail["CurUnitName"] = drv["UnitName"];
                drvCurrentDetail["CurUnitRate"] = drv["UnitRate"];

                // Each filled row is saved before the next insert, so every pick becomes its own
                // saved row.
                this.DetailSource.ExerciseProperty.Save();

                AfterInsert = false;
            }
        }

        private void CopartnerContent(xzOptionDialogGride dlgName)
        {
            DataRowView drvCurrent = (this.MasterSource.Current as DataRowView);
            // Works the same way as ProductContent but fills allocation rows in ListSource. The
            // dialog's TheCode, TheName and CopartnerSort columns are mapped to the partner code,
            // name and sort fields.
            ArrayList List = dlgName.ExecMluti();

            bool AfterInsert = true;
            foreach(DataRowView drv in List)
            {
                if(!AfterInsert)
                {
                    this.ListSource.ExerciseProperty.Insert();

                    this.ListSource.MoveLast();
                }

                DataRowView drvCurrentDetail = (this.ListSource.Current as DataRowView);
                drvCurrentDetail["Copartner"] = drv["TheCode"];
                drvCurrentDetail["CopartnerName"] = drv["TheName"];
                drvCurrentDetail["CopartnerSort"] = drv["CopartnerSort"];

                this.ListSource.ExerciseProperty.Save();

                AfterInsert = false;
            }
        }

        private void dlgProduct_ModifyDatum(object sender, xzModifyDatumEventArgs e)
        {
            // The product sort code of the chosen row, or an empty string when there is no row, is
            // used to set up the product dialog's AssembleDeal parameters.
            string LookSortCode = "";
            
            if(e.Row != null)
                LookSortCode = Convert.ToString(e.Row["ProductSortCode"]);

            hy001Common.HYOptionParam.SetProductParam(e.AssembleDeal, LookSortCode);
        }
        #endregion

        #region Detail处理
        private void gdDetail_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            DataRowView drvCurrentMaster = (this.MasterSource.Current as DataRowView);
            DataRowView drvCurrentDetail = (this.DetailSource.Current as DataRowView);

            // The property name is upper-cased so the case labels match however the column's
            // DataPropertyName is spelled.
            string DataColumn = e.CurrentColumn.DataPropertyName.ToUpper();
            string strShopCode;
            xzOptionDialogGride dlgProduct;
            switch(DataColumn)
            {
                case "SRCBILLNO":
                case "PRODUCTCODE":
                case "PRODUCTNAME":

                    switch(e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Button:
                            if(xzWarn.HintEmpty(this.tbxShop, drvCurrentMaster["ShopCode"], "请先选择物流机构！", e)) return;

                            strShopCode = xzSqlAnalysis.getStrValue(drvCurrentMaster["ShopCode"]);

                            // A product dialog is built on every button click from SystemParam and
                            // the master ShopCode. When no dialog comes back, the click does
                            // nothing.
                            dlgProduct = hy001Common.hyBillSource.getSrcProductDictateDialog("C001",
                                SystemParam,
                                strShopCode,
                                "",
                                "");
                            if(dlgProduct != null)
                            {
                                dlgProduct.DialogMode = xzOptionDialogMode.AutoPop;//弹出式选择
                                dlgProduct.DataSource = this.DetailSource;
                                dlgProduct.Param = e;

                                ProductContent(dlgProduct);
                            }

                            break;
                        case xzTextBoxSelectStyle.Tab:
                            // Tabbing out of a product column clears the whole current detail row,
                            // not only the product fields.
                            this.DetailSource.SetCurrentRowNull();
                            break;
                    }
                    break;
                case "CURUNITCODE":
                case "CURUNITNAME":
                    switch(e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Button:
                            // Unit choice is allowed only once a product has set UnitGroup. The
                            // lookup is then limited to that group; for example, group G1 gives
                            // the filter UnitGroup = 'G1'.
                            if(xzWarn.HintEmpty(drvCurrentDetail["UnitGroup"], "请先选择产品！", e)) return;

                            (this.dlgCurUnit.LookSource.FilterProperty.OtherRowFilter)
                                = string.Format("UnitGroup = '{0}'", drvCurrentDetail["UnitGroup"]);

                            this.dlgCurUnit.ServerSked = this.ServerSked;
                            this.dlgCurUnit.Param = e;
                            this.dlgCurUnit.Exec();

                            break;
                        case xzTextBoxSelectStyle.Tab:
                            // Tabbing out clears only the three current-unit fields. Product and
                            // base-unit fields stay as they are.
                            this.DetailSource.SetCurrentRowFieldNull("CurUnitCode", "CurUnitName", "CurUnitRate");
                            break;
                    }
                    break;
            }
        }

        private void gdDetail_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if(this.DetailSource.Current is DataRowView)
            {
                DataRowView drvDetailCurrent = (this.DetailSource.Current as DataRowView);
                string DataColumn = this.gdDetail.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                switch(DataColumn)
                {
                    case "NUMBER":
                        break;
                    case "SALEPRICE":
                        break;
                    case "SALEMONEY":
                        break;
                }
            }
        }

        private void DetailSource_SourceMenu(object sender, xzSourceMenuEventArgs e)
        {
            string ColumnName;
            // Only the Before phase is handled. Without a current cell the method returns early,
            // and then no menu action on the detail grid is blocked.
            if(e.EventOrder == xzEventOrder.Before)
            {
                if(this.gdDetail.CurrentCell != null)
                    ColumnName = this.gdDetail.Columns[this.gdDetail.CurrentCell.ColumnIndex].DataPropertyName.ToUpper();
                else
                    return;

                // Inserting a column, deleting all rows and updating a row are refused with a
                // warning. All other menu actions go ahead.
                switch(e.GridEditorMenuStriMode)
                {
                    case xzGridEditorMenuStriMode.InsertColumn:
                    case xzGridEditorMenuStriMode.DeleteAllRow:

                        if(e.EventOrder == xzEventOrder.Before)
                        {
                            e.isExec = false;

                            MessageBoxEx.WarnMessage("不允许执行当前的操作！");
                        }
                        break;

                    case xzGridEditorMenuStriMode.UpdateRow:

                        if(e.EventOrder == xzEventOrder.Before)
                        {
                            e.isExec = false;

                            MessageBoxEx.WarnMessage("不允许执行当前的操作！");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Every move in the detail grid lines the allocation grid up with the newly current
        /// product.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, System.EventArgs e)
        {
            this.FModuleExecEx.DetailPosition(this.DetailSource, this.ListSource);
        }

        private void DetailSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
        }
        #endregion

        #region List 子表

        private void ListSource_SourceMenu(object sender, xzSourceMenuEventArgs e)
        {
            // For allocation rows, only delete-all is cancelled, and it is cancelled without any
            // message. Every other menu action is allowed.
            if(e.EventOrder == xzEventOrder.Before && (this.MasterSource.Current != null))
            {
                DataRowView drvMaster = (this.MasterSource.Current as DataRowView);

                switch(e.GridEditorMenuStriMode)
                {
                    case xzGridEditorMenuStriMode.InsertRow:
                    case xzGridEditorMenuStriMode.DeleteRow:
                        break;

                    case xzGridEditorMenuStriMode.DeleteColumn:
                    case xzGridEditorMenuStriMode.CopyRow:
                    case xzGridEditorMenuStriMode.InsertColumn:
                    case xzGridEditorMenuStriMode.UpdateRow:
                        break;
                    case xzGridEditorMenuStriMode.DeleteAllRow:

                        e.isExec = false;
                        break;
                }
            }
        }

        private void ListSource_ChangeSourceExercise(object sender, xzSourceExerciseEventArgs e)
        {
        }

        private void gdList_CellButtonEvent(object sender, xzCellButtonEventArgs e)
        {
            DataRowView drvMaster = (this.MasterSource.Current as DataRowView);
            DataRowView drvDetail = (this.DetailSource.Current as DataRowView);

            string DataColumn = e.CurrentColumn.DataPropertyName.ToUpper();
            switch(DataColumn)
            {
                case "COPARTNER":
                case "COPARTNERNAME":

                    switch(e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Button:
                            // The partner lookup is filtered by prefix on the master CompanyCode.
                            // For example, code 01 matches 01 and 0102. An empty CompanyCode stops
                            // the click first.
                            if(xzWarn.HintEmpty(this.tbxShop, drvMaster["CompanyCode"], "请先选择物流机构！", e)) return;

                            (this.dlgCopartner.LookSource.FilterProperty.OtherRowFilter)
                                 = string.Format("CompanyCode like '{0}%'", drvMaster["CompanyCode"]);
                            dlgCopartner.Param = e;
                            CopartnerContent(this.dlgCopartner);
                            break;
                        case xzTextBoxSelectStyle.Tab:
                            this.ListSource.SetCurrentRowFieldNull("Copartner", "CopartnerName", "CopartnerSort");
                            break;
                    }
                    break;
                case "PRODUCTCODE":
                case "PRODUCTNAME":
                    switch(e.TextBoxSelectStyle)
                    {
                        case xzTextBoxSelectStyle.Button:
                            // This uses the designer's dlgProduct, which is bound to DetailSource,
                            // so its picks fill product rows and not allocation rows.
                            dlgProduct.Param = e;
                            ProductContent(dlgProduct);
                            break;
                        case xzTextBoxSelectStyle.Tab:
                            // A Tab in the allocation grid's product columns clears the current
                            // detail row.
                            this.DetailSource.SetCurrentRowNull();
                            break;
                    }
                    break;

            }
        }

        private void gdList_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DataRowView drvDetailCurrent = (this.DetailSource.Current as DataRowView);

            DataRowView drv = (ListSource.Current as DataRowView);

            decimal Number;
            decimal Price;
            decimal AgioRate;
            decimal AgioMoney;

            string DataColumn = this.gdList.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            switch(DataColumn)
            {
                case "CURPRICE":
                case "CURNUMBER":

                    // Money is quantity times price, and the rebate is money times the absolute
                    // rate divided by 100. For example, 50 × 4.2 = 210, and at rate 5 the rebate
                    // is 10.5.
                    Number = xzSqlAnalysis.getValue(drv["CurNumber"]);
                    Price = xzSqlAnalysis.getValue(drv["CurPrice"]);
                    AgioRate = xzSqlAnalysis.getAbsValue(drv["AgioRate"]);

                    // Edits are committed on both the allocation source and the current detail
                    // row, so the Save check reads the committed values.
                    drv["CurMoney"] = Number * Price;   //计算金额
                    drv["AgioMoney"] = Number * Price * (AgioRate / 100);   //计算让利金额

                    this.ListSource.EndEdit();
                    drvDetailCurrent.EndEdit();

                    break;
                case "AGIORATE":

                    // When the rate changes, only the rebate amount is recomputed. CurMoney is
                    // left as it is.
                    Number = xzSqlAnalysis.getAbsValue(drv["CurNumber"]);
                    Price = xzSqlAnalysis.getValue(drv["CurPrice"]);
                    AgioRate = xzSqlAnalysis.getAbsValue(drv["AgioRate"]);

                    drv["AgioMoney"] = Number * Price * (AgioRate / 100);   //计算让利金额

                    this.ListSource.EndEdit();
                    drvDetailCurrent.EndEdit();

                    break;
                case "AGIOMONEY":

                    //计算让利比例
                    AgioMoney = xzSqlAnalysis.getAbsValue(drv["AgioMoney"]);
                    Number = xzSqlAnalysis.getAbsValue(drv["CurNumber"]);
                    Price = xzSqlAnalysis.getValue(drv["CurPrice"]);

                    // The rate is worked out backwards from the rebate amount, for example 10.5 /
                    // 210 × 100 = 5. When quantity times price is 0, the division is skipped and
                    // the rate is left unchanged.
                    if(Number * Price != 0)
                        drv["AgioRate"] = AgioMoney / (Number * Price) * 100;

                    break;
            }
        }
        #endregion

        #region 开单调用审批

        private void btnApprove_Click(object sender, System.EventArgs e)
        {
            // Shows the approval flow for the current bill, using the approval dialog bound to
            // MasterSource.
            FModuleExecEx.ViewApproveFlow(MasterSource, this.dlgApproveFlow);
        }

        #endregion

        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            // The edit history is shown inside tabControl1, with MainBoard passed along.
            this.MasterSource.EditInfo.ShowHistory(this.tabControl1, this.MainBoard);
        }

        #region 底部菜单 - 移动流程小对话框

        private void bdgDetail_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where the left button went down, in toolbar coordinates. MouseMove uses this
            // point as the anchor for the drag.
            if(e.Button == MouseButtons.Left)
            {
                //当前鼠标位置
                x = e.Location.X;
                y = e.Location.Y;
            }
        }

        private void bdgDetail_MouseMove(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                // The panel moves by how far the cursor has gone from the anchor; for example,
                // grabbed at x 100 and now at 110, Left grows by 10. The toolbar moves with the
                // panel, so the grab point stays under the cursor and x and y do not need
                // updating.
                plEnrol.Left -= x - e.X;
                plEnrol.Top -= y - e.Y;
            }
        }

        #endregion


        private void btnToStockIn_Click(object sender, EventArgs e)
        {
            
            #region 传采收计划到销售订单
            // Runs only when there is a current master row and StateValue1 is set. An unconfirmed
            // bill gets a warning and stops here.
            if (this.MasterSource.Current is DataRowView)
            {
                 if(!this.MasterSource.StateProperty.StateValue1)
                 {
                     MessageBoxEx.WarnMessage("单据未确认，不能生成销售订单！");
                        return;
                    }   

                Hashtable htParam = new Hashtable();//key:PartnerCode,Value:PartnerSort

                DataRowView MasterRow = this.MasterSource.Current as DataRowView;
                DataRowView drvDetailCurrent = this.DetailSource.Current as DataRowView;
                DataRowView drvListCurrent = this.ListSource.Current as DataRowView;

                #region 获取供应商

                // Collects every allocation row of every product row and keeps the distinct
                // partner codes with their sort.
                foreach(DataRowView drvDetail in this.DetailSource)
                {
                    DataRow[] rows = drvDetail.Row.GetChildRows(drvDetail.Row.Table.DataSet.Relations["Detail_List"]);
                    for (int j = 0; j <= rows.Length - 1; j++)
                    {
                        DataRow dr = rows[j];
                        object oPartnerCode = dr["Copartner"];
                        object oPartnerSort = dr["CopartnerSort"];

                        // An allocation with no partner has no sales order to go to.
                        if(oPartnerCode != DBNull.Value && !htParam.Contains(oPartnerCode))
                        {
                            // Contains keeps Hashtable.Add from throwing on a repeated key. When
                            // partner P1 appears under two products there is one entry, and the
                            // sort seen first is kept.
                            htParam.Add(oPartnerCode, oPartnerSort);
                        }
                    }
                }
                #endregion

                string EmployeeCode = "";
                string EmployeeName = "";
                string CheckedDate;
                string CheckedRemark;

                #region 传销售订单单头信息
                // The dialog starts out with the bill number, the server time and the bill remark.
                // The user may edit the date and the remark before executing.
                fmStockMode fmBase = new fmStockMode();
                fmBase.tbxBillNo.EditText = xzSqlAnalysis.getStrValue(MasterRow["BillNo"]);
                fmBase.tbxTheDate.EditText = xzSqlAnalysis.getStrValue(SystemParam.ServerTime);
                fmBase.tbxRemark.EditText = xzSqlAnalysis.getStrValue(MasterRow["Remark"]);

                DateTime workTime = Convert.ToDateTime(MasterRow["TheDate"]);

                // Work happens only when IsChecked is true; when it is false, clicking does
                // nothing and the dialog stays open.
                fmBase.btnExec.Click += new EventHandler(
                    delegate (object s, EventArgs e1)
                    {
                        if(fmBase.IsChecked)
                        {
                            try
                            {
                                EmployeeCode = SystemParam.LoginInfo.LoginEmployeeNo;
                                EmployeeName = SystemParam.LoginInfo.LoginEmployeeName;

                                CheckedDate = fmBase.tbxTheDate.Time.ToString();
                                CheckedRemark = fmBase.tbxRemark.EditText;

                                // ShowModule is called once for each collected partner, so two
                                // distinct partners open two uiSaleOrder instances, each sent its
                                // own transfer.
                                foreach(string strKey in htParam.Keys)
                                {
                                    // The module to open is looked up from the dialog's htPram
                                    // entry 0. Its access node is found through getModuleNodeKey.
                                    xzModuleNode mn = SystemParam.ModuleList[fmBase.htPram[0].ToString()] as xzModuleNode;
                                    string Strkey = xzPopedomDeal.getModuleNodeKey(mn);
                                    xzPopedomNode pn = SystemParam.htModulePopedom[Strkey] as xzPopedomNode;

                                    xzShowModuleParam smp = new xzShowModuleParam();
                                    smp.ParamEx = 1;

                                    xzUIBoardBase uib = SystemParam.ModuleDeal.ShowModule(mn, pn, "uiSaleOrder", smp);

                                    Hashtable ht = new Hashtable();
                                    // Transfer keys 10 to 14 carry, in this order: the plan bill
                                    // number, the date and remark from the dialog, the partner
                                    // code, and the partner sort.
                                    ht.Add(10, MasterRow["BillNo"]);
                                    ht.Add(11, CheckedDate);
                                    ht.Add(12, CheckedRemark);
                                    ht.Add(13, strKey);
                                    ht.Add(14, htParam[strKey]);

                                    uib.OnTransfer(ht);

                                }
                                
                                // Only after every transfer has succeeded are the master table's
                                // pending changes accepted and the editor state redrawn.
                                MasterRow.Row.Table.AcceptChanges();
                                this.Editor.DrawState();
                                
                                // Setting DialogResult on the modal form closes it, and ShowDialog
                                // then returns OK.
                                fmBase.DialogResult = DialogResult.OK;
                            }
                            catch(Exception ex)
                            {
                                // On any failure the master table's pending changes are rolled
                                // back and the message is shown. The dialog stays open, so the
                                // user can try again.
                                MasterRow.Row.Table.RejectChanges();
                                MessageBoxEx.WarnMessage(ex.Message);
                            }
                        }
                    }
                    );

                // The using block disposes the form once ShowDialog returns, whether it returns OK
                // or not.
                using(fmBase)
                if(fmBase.ShowDialog() != DialogResult.OK) return;

                #endregion
            }
			#endregion	
        }

        /// <summary>
        /// Shared by tbxDirector and tbxOperater. Both lookups are filtered by prefix on the master
        /// DeptCode; for example, DeptCode 03 gives DeptCode Like '03%'. Nothing is filtered when
        /// there is no current row or when DeptCode is empty.
        /// </summary>
        private void tbxOperater_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            //业务员
            if(this.MasterSource.Current != null)
            {
                DataRowView drMaster = (this.MasterSource.Current as DataRowView);
                if(!xzWarn.HintEmpty(drMaster["DeptCode"], "请先选择[部门]！", e))
                {
                    string FilterRowStr = String.Format("DeptCode Like '{0}%'", drMaster["DeptCode"]);

                    // The sender's upper-cased Name decides which of the two option dialogs gets
                    // the filter.
                    switch(((xzTextBox)sender).Name.ToUpper())
                    {
                        case "TBXDIRECTOR":
                            this.tbxDirector.OptionDialog.LookSource.FilterProperty.OtherRowFilter = FilterRowStr;
                            break;
                        case "TBXOPERATER":
                            this.tbxOperater.OptionDialog.LookSource.FilterProperty.OtherRowFilter = FilterRowStr;
                            break;
                    }
                }
            }
        }

        private void tbxDept_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            //联动清除主管、业务员
            if(e.NewValue != e.OldValue)
            {
                // Director and operator were picked under a filter on the old department prefix,
                // so both of them are cleared when the department changes.
                this.MasterSource.SetCurrentRowFieldNull("DirectorCode",
                    "DirectorName",
                    "OperaterCode",
                    "OperaterName");
            }
        }

        private void tbxDept_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            //采购部门
            if(MasterSource.Current != null)
            {
                DataRowView drMaster = (this.MasterSource.Current as DataRowView);
                // Department choice needs a logistics unit first. The check is made on ShopCode,
                // but the filter below reads ShopDeptCode.
                if(xzWarn.HintEmpty(drMaster["ShopCode"], "请先选择[物流机构]！", e)) return;

                // Departments are matched by prefix, so ShopDeptCode 02 allows codes 02, 0201 and
                // so on.
                this.tbxDept.OptionDialog.LookSource.FilterProperty.OtherRowFilter
                    = string.Format("TheCode like '{0}%'", drMaster["ShopDeptCode"]);
            }
        }
    }
}
