/*
 * Manages production orders on a filtered board. A toolbar and a context menu offer plant
 * registration, viewing and undoing registration log entries, marking selected orders finished or
 * unfinished, and server-side date and area updates. Every action calls ServerSked's
 * getUserHashtable with a Hashtable of positional or named values and a numeric operation code,
 * and passes the bound DataView's table as shared input. Batch actions first copy each selected
 * row once into a schema clone, send the copies, then mirror the new state on the live rows and
 * call AcceptChanges. The single-row dialogs act on the current row and refresh the whole source
 * afterwards, while the toolbar lives on the navigator's parent between the page's initial and
 * close events.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using XzzLibrary.Source;
namespace AlroVo
{
    public partial class uiProduceDealDictate : xzUIBoardFilter
    {
        #region 构造函数区
        public uiProduceDealDictate()
        {
            InitializeComponent();
        }
        #endregion

        #region 泛型类对象声明区
        #endregion

        #region 属性区
        #endregion

        #region 局部变量区

        #endregion

        #region 类方法重载区
        public override void initial()
        {
            base.initial();
        }
        #endregion

        #region 事件处理区
        private void MasterSource_SourceRefurbish(object sender, xzSourceRefurbishEventArgs e)
        {
            // Clears isExec on every refresh event this source raises; nothing else in the event
            // is read or changed.
            e.isExec = false;
        }

        //该事件的类型是窗体完全显示之前
        private void MasterSource_InitialPageEvent(object sender, xzSourceInitialPageEventArgs e)
        {
            if ((MasterSource.Navigator != null) &&
                  (MasterSource.Navigator.Parent != null))
            {
                // Only these two event orders are handled; any other order leaves the strip's
                // visibility as it is.
                switch (e.EventOrder)
                {
                    case xzEventOrder.事件执行后:
                        //仅仅在树表独立运行时执行，级联运行将由上级负责
                        if (MasterSource.Navigator.Parent.Contains(Tools))
                            Tools.Visible = true;
                        else
                            MasterSource.Navigator.Parent.Controls.Add(Tools);
                        break;
                    case xzEventOrder.事件执行后继续向下执行:
                        // The strip stays attached to the parent while hidden, so a later
                        // after-event stage only has to make it visible again.
                        Tools.Visible = false;
                        break;
                }
            }
        }

        //该事件的类型是窗体显示之后才会触发
        private void MasterSource_CloseEvent(object sender, xzSourceCloseEventArgs e)
        {
            if ((MasterSource.Navigator != null) &&
                  (MasterSource.Navigator.Parent != null))
            {
                // Contains searches the parent's child controls, so the strip is detached only if
                // it was added and nothing happens otherwise.
                if (MasterSource.Navigator.Parent.Contains(Tools))
                    MasterSource.Navigator.Parent.Controls.Remove(Tools);
            }
        }

        //种植登记
        private void btnPlant_Click(object sender, EventArgs e)
        {
            // Registration needs data, a current order and a ProductState of 未完成 (unfinished);
            // each failed check warns and returns before any server call.
            if (MasterSource.DataSource == null)
            {
                MessageBoxEx.WarnMessage(" 数据不能为空！");
                return;
            }
            DataRowView MasterRow = (MasterSource.Current) as DataRowView;
            if (MasterRow == null)
            {
                MessageBoxEx.WarnMessage("请选择要登记的记录！");
                return;
            }
            if (MasterRow["ProductState"].ToString() != "未完成")
            {
                MessageBoxEx.WarnMessage("请选择未完结的指令单进行登记！");
                return;
            }
            
            ShowFrame(MasterRow);

            // Refreshes the whole source whether the dialog was confirmed or cancelled, so
            // anything saved by operation 101 appears on the board.
            MasterSource.ExerciseProperty.RefurbishAll();
        }

        /// <summary>
        /// Reads the order's farm area by operation 100 and pre-fills a fmPlant dialog with it and
        /// the order's fields. On OK it sends the entered area figures by operation 101 and reports
        /// the result.
        /// </summary>
        private void ShowFrame(DataRowView MasterRow)
        {
            string strBillNo;
            string strProductCode;
            string strProductName;
            string strTheBatch;
            string strAreaNo;
            string strAreaName;
            string strAreaAfter;

            Hashtable tmpHashtable = new Hashtable();
            tmpHashtable.Add(0, (MasterSource.DataSource as DataView).Table);
            tmpHashtable.Add(1, MasterRow["BillNo"]);
            // The first returned entry must be a table with at least one row, since Rows[0] is
            // read below without a check.
            DataTable tmpTable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 100, SystemParam.RemotingParam)[0] as DataTable;
            //data
            strBillNo = MasterRow["BillNo"].ToString();
            strProductCode = MasterRow["ProductCode"].ToString();
            strProductName = MasterRow["ProductName"].ToString();
            strTheBatch = MasterRow["TheBatch"].ToString();//批号
            strAreaNo = tmpTable.Rows[0]["FarmArea"].ToString();
            strAreaName = tmpTable.Rows[0]["FarmAreaName"].ToString();
            strAreaAfter = tmpTable.Rows[0]["AreaNow"].ToString();

            fmPlant fmBase = new fmPlant();
            //初始值
            fmBase.tbxTheDate.EditText = System.DateTime.Now.ToShortDateString();
            fmBase.tbxBillNo.EditText = strBillNo;
            fmBase.tbxProduct.EditText = strProductName;
            fmBase.tbxTheBatch.EditText = strTheBatch;
            fmBase.tbxFarmArea.EditText = strAreaName;
            fmBase.tbxAreaBegin.EditText = strAreaAfter;
            fmBase.tbxCreater.EditText = SystemParam.LoginInfo.LoginUserName;
            // Setting DialogResult on a modal form closes it, so this makes OK end ShowDialog with
            // OK; any other way out skips saving.
            fmBase.btnOk.Click += delegate(object sender, EventArgs x)
            {
                fmBase.DialogResult = System.Windows.Forms.DialogResult.OK;
            };
            // The using statement covers the if below, so the form is disposed only after its text
            // boxes have been read.
            using (fmBase)
            if (fmBase.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Keys 0 to 8 carry the table, bill number, date, begin, added, returned, bad and
                // current area, and creator, all as the text typed in the dialog.
                tmpHashtable = new Hashtable();
                tmpHashtable.Add(0, (MasterSource.DataSource as DataView).Table);
                tmpHashtable.Add(1, strBillNo);
                tmpHashtable.Add(2, fmBase.tbxTheDate.EditText);
                tmpHashtable.Add(3, fmBase.tbxAreaBegin.EditText);
                tmpHashtable.Add(4, fmBase.tbxAreaAdd.EditText);
                tmpHashtable.Add(5, fmBase.tbxAreaBack.EditText);
                tmpHashtable.Add(6, fmBase.tbxAreaBad.EditText);
                tmpHashtable.Add(7, fmBase.tbxAreaNow.EditText);
                tmpHashtable.Add(8, fmBase.tbxCreater.EditText);
                tmpHashtable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 101, SystemParam.RemotingParam);
                // A first result of 1 means saved; any other value is reported as a change date
                // not later than the order's latest registration date.
                if (xzSqlAnalysis.getNumValue(tmpHashtable[0]) == 1)
                    MessageBoxEx.WarnMessage("保存成功！");
                else
                    MessageBoxEx.WarnMessage("“变动日期”不可小于或等于该指令单最近种植登记“变动日期”！");
            }
        }

        //登记日记
        private void btnLog_Click(object sender, EventArgs e)
        {
            // Same three guards as plant registration: data, a current row, and an unfinished
            // order.
            if (MasterSource.DataSource == null)
            {
                MessageBoxEx.WarnMessage(" 数据不能为空！");
                return;
            }
            DataRowView MasterRow = (MasterSource.Current) as DataRowView;
            if (MasterRow == null)
            {
                MessageBoxEx.WarnMessage("请选择要查看的记录！");
                return;
            }
            if (MasterRow["ProductState"].ToString() != "未完成")
            {
                MessageBoxEx.WarnMessage("请选择未完结的指令单进行查看！");
                return;
            }

            ShowLog(MasterRow);
        }

        /// <summary>
        /// Fetches the order's registration records by operation 102 and lists them in a fmLog
        /// grid. When the dialog returns OK, operation 103 checks that the chosen record is the
        /// latest before operation 104 is sent for it.
        /// </summary>
        private void ShowLog(DataRowView MasterRow)
        {
            Hashtable tmpHashtable;
            DataTable tmpTable;
            int i;
            DataColumn tmpColumn;
            xzDataGridViewColumn ec;
            DataGridViewRow tmpRow;
            long lLogCount;

            tmpHashtable = new Hashtable();
            tmpHashtable.Add(0, (MasterSource.DataSource as DataView).Table);
            tmpHashtable.Add(1, MasterRow["BillNo"]);
            tmpTable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 102, SystemParam.RemotingParam)[0] as DataTable;
            fmLog fmBase = new fmLog();
            using (fmBase)
            if (tmpTable.Rows.Count > 0)
            {
                fmBase.gdDetail.Columns.Clear();
                // Builds one sortable column per result column, bound to and titled by the column
                // name, so the grid shows whatever columns the server returns.
                for (i = 0; i < tmpTable.Columns.Count; i++)
                {
                    tmpColumn = tmpTable.Columns[i];
                    ec = new xzDataGridViewColumn();
                    ec.DataPropertyName = tmpColumn.ColumnName;
                    ec.HeaderText = tmpColumn.ColumnName;
                    ec.HeaderTextEx = tmpColumn.ColumnName;
                    ec.SortMode = DataGridViewColumnSortMode.Automatic;
                    fmBase.gdDetail.Columns.Add(ec);
                    fmBase.gdDetail.Columns[i].HeaderText = ec.HeaderText;
                    fmBase.gdDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }
                // Binding comes after the columns exist, so each column picks up its field through
                // DataPropertyName.
                fmBase.gdDetail.DataSource = tmpTable.DefaultView;
                // Only btnCancel is wired here, and it ends the dialog with OK, which leads into
                // the checks below.
                fmBase.btnCancel.Click += delegate(object sender, EventArgs x)
                {
                    fmBase.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                if (fmBase.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // More than one selected row is refused: a warning, the dialog once more, then
                    // a return with no server call.
                    if (fmBase.gdDetail.SelectedRows.Count > 1)
                    {
                        MessageBoxEx.WarnMessage("请选择一条记录！");
                        fmBase.ShowDialog();
                        return;
                    }
                    // The first two cells of the current row identify the record, so the order of
                    // columns returned by operation 102 matters here.
                    tmpRow = fmBase.gdDetail.CurrentRow;
                    tmpHashtable = new Hashtable();
                    tmpHashtable.Add(0, (MasterSource.DataSource as DataView).Table);
                    tmpHashtable.Add(1, tmpRow.Cells[0].Value);
                    tmpHashtable.Add(2, tmpRow.Cells[1].Value);
                    // A positive count rejects the choice and asks for the most recent
                    // registration. For example, a count of 2 stops here, while 0 goes on to
                    // operation 104.
                    lLogCount = xzSqlAnalysis.getNumValue((ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 103, SystemParam.RemotingParam)[0]);
                    if (lLogCount > 0)
                    {
                        MessageBoxEx.WarnMessage("请选择最近一次登记的记录！");
                        fmBase.ShowDialog();
                        return;
                    }
                    tmpHashtable = new Hashtable();
                    tmpHashtable.Add(0, (MasterSource.DataSource as DataView).Table);
                    tmpHashtable.Add(1, tmpRow.Cells[0].Value);
                    tmpHashtable.Add(2, tmpRow.Cells[1].Value);
                    // The reply to operation 104 is not read; success is reported whenever the
                    // call returns, and an exception from it is not caught in this method.
                    tmpHashtable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 104, SystemParam.RemotingParam);
                    MessageBoxEx.WarnMessage("执行成功！");

                    // Refreshing the source shows the effect of operation 104 on the board.
                    MasterSource.ExerciseProperty.RefurbishAll();
                }
            }
            else
            {                
                // With no records the dialog is never shown; the form is closed and then disposed
                // by the using statement.
                MessageBoxEx.WarnMessage("无登记记录！");
                fmBase.Close();
            }
        }

        //取消生产完成指令
        private void CancelFinish(object sender, EventArgs e)
        {
            // Gathers each selected order once, as in the other batch actions, and sends the
            // copies with operation code 2.
            if ((MasterSource.DataSource == null) ||
                (MasterSource.Current == null) ||
                (MasterSource.DisapleProperty.Grid.SelectedCells.Count <= 0))
            {
                MessageBoxEx.WarnMessage("当前无记录不能[取消生产完成指令]！");
                return;
            }
            MasterSource.DisapleProperty.Grid.EndEdit();
            MasterSource.EndEdit();
            DataTable masterTable = (MasterSource.DataSource as DataView).Table;
            //单取选择行数据
            ArrayList al = new ArrayList();
            DataTable catchTable = masterTable.Clone();
            Hashtable tmpHashtable = new Hashtable();
            DataRow myRow;
            foreach (DataGridViewCell dgvc in MasterSource.DisapleProperty.Grid.SelectedCells)
            {
                // Contains compares row references, so three cells selected in one row and two in
                // another give two rows, not five.
                myRow = (dgvc.OwningRow.DataBoundItem as DataRowView).Row;
                if (!al.Contains(myRow))
                {
                    al.Add(myRow);
                    catchTable.ImportRow(myRow);
                }
            }
            try
            {
                tmpHashtable.Clear();
                tmpHashtable.Add(0, catchTable);
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 2, SystemParam.RemotingParam);
                // Runs only if the server call did not throw, and mirrors its change locally so
                // the board need not reload.
                foreach (DataRow dr in al)
                {
                    dr["ProductState"] = "未完成";
                }
                masterTable.AcceptChanges();
                MessageBoxEx.WarnMessage("[取消生产完成指令]成功, 谢谢!");
            }
            catch (Exception err)
            {
                MessageBoxEx.Alarm(err.Message);
            }
        }

        //执行生产完成指令
        private void ExecFinish(object sender, EventArgs e)
        {
            // An empty selection stops here, because the selected cells decide which orders are
            // sent.
            if ((MasterSource.DataSource == null) ||
                (MasterSource.Current == null) ||
                (MasterSource.DisapleProperty.Grid.SelectedCells.Count <= 0))
            {
                MessageBoxEx.WarnMessage("当前无记录不能[执行生产完成指令]！");
                return;
            }
            // Commits pending grid and binding edits so the copied rows carry values the user just
            // typed.
            MasterSource.DisapleProperty.Grid.EndEdit();
            MasterSource.EndEdit();
            DataTable masterTable = (MasterSource.DataSource as DataView).Table;
            //单取选择行数据
            ArrayList al = new ArrayList();
            DataTable catchTable = masterTable.Clone();
            Hashtable tmpHashtable = new Hashtable();
            DataRow myRow;
            foreach (DataGridViewCell dgvc in MasterSource.DisapleProperty.Grid.SelectedCells)
            {
                myRow = (dgvc.OwningRow.DataBoundItem as DataRowView).Row;
                if (!al.Contains(myRow))
                {
                    al.Add(myRow);
                    catchTable.ImportRow(myRow);
                }
            }
            //逐条检查指令是否需要确认
            bool bFinish;
            // Asks the server about each selected order by operation 5, using its BillNo and the
            // login info. When isFinish is true, strMsg is shown as a yes/no question, and a No
            // abandons the whole batch before operation 1 runs. For example, with three orders and
            // a No on the second, none is finished.
            Hashtable resultHashtable = new Hashtable();
            foreach (DataRow dr in catchTable.Rows)
            {
                // The request table is cleared each pass because Add throws on a key already
                // present.
                tmpHashtable.Clear();
                tmpHashtable.Add(0, catchTable);
                tmpHashtable.Add("PlanBillNo", xzSqlAnalysis.getStrValue(dr["BillNo"]));
                tmpHashtable.Add("LoginInfo", SystemParam.LoginInfo);
                resultHashtable = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 5, SystemParam.RemotingParam);
                // Convert.ToBoolean turns a missing isFinish into false, so that order needs no
                // confirmation.
                bFinish = Convert.ToBoolean(resultHashtable["isFinish"]);
                if (bFinish)
                {
                    if (!MessageBoxEx.YesNoQuest(resultHashtable["strMsg"].ToString()))
                        return;
                }
            }
            try
            {
                // Operation 1 gets the selected copies and the login info; only after it returns
                // are the live rows set to 完成 and accepted.
                tmpHashtable.Clear();
                tmpHashtable.Add(0, catchTable);
                tmpHashtable.Add("LoginInfo", SystemParam.LoginInfo);
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 1, SystemParam.RemotingParam);
                foreach (DataRow dr in al)
                {
                    dr["ProductState"] = "完成";
                }
                masterTable.AcceptChanges();
                MessageBoxEx.WarnMessage("[执行生产完成指令]成功, 谢谢!");
            }
            catch (Exception err)
            {
                MessageBoxEx.Alarm(err.Message);
            }
        }

        //更新日期
        private void UpdateDate(object sender, EventArgs e)
        {
            // Sends the selected copies with operation code 3 after the same empty-selection guard
            // and row gathering as the other batch actions.
            if ((MasterSource.DataSource == null) ||
                (MasterSource.Current == null) ||
                (MasterSource.DisapleProperty.Grid.SelectedCells.Count <= 0))
            {
                MessageBoxEx.WarnMessage("当前无记录不能[更新日期]！");
                return;
            }
            MasterSource.DisapleProperty.Grid.EndEdit();
            MasterSource.EndEdit();
            DataTable masterTable = (MasterSource.DataSource as DataView).Table;
            //单取选择行数据
            ArrayList al = new ArrayList();
            DataTable catchTable = masterTable.Clone();
            DataRow myRow;
            foreach (DataGridViewCell dgvc in MasterSource.DisapleProperty.Grid.SelectedCells)
            {
                myRow = (dgvc.OwningRow.DataBoundItem as DataRowView).Row;
                if (!al.Contains(myRow))
                {
                    al.Add(myRow);
                    catchTable.ImportRow(myRow);
                }
            }
            try
            {
                Hashtable tmpHashtable = new Hashtable();
                tmpHashtable.Add(0, catchTable);
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 3, SystemParam.RemotingParam);
                // No local column is set here, so this only accepts the edits committed by EndEdit
                // above; server-side changes are not read back.
                masterTable.AcceptChanges();
                MessageBoxEx.WarnMessage("[更新日期]成功, 谢谢!");
            }
            catch (Exception err)
            {
                MessageBoxEx.Alarm(err.Message);
            }
        }

        //更新亩数
        private void UpdateArea(object sender, EventArgs e)
        {
            // Sends the selected copies with operation code 4; like the date update, it changes no
            // local value before accepting.
            if ((MasterSource.DataSource == null) ||
                (MasterSource.Current == null) ||
                (MasterSource.DisapleProperty.Grid.SelectedCells.Count <= 0))
            {
                MessageBoxEx.WarnMessage("当前无记录不能[更新亩数]！");
                return;
            }
            MasterSource.DisapleProperty.Grid.EndEdit();
            MasterSource.EndEdit();
            DataTable masterTable = (MasterSource.DataSource as DataView).Table;
            //单取选择行数据
            ArrayList al = new ArrayList();
            DataTable catchTable = masterTable.Clone();
            DataRow myRow;
            foreach (DataGridViewCell dgvc in MasterSource.DisapleProperty.Grid.SelectedCells)
            {
                myRow = (dgvc.OwningRow.DataBoundItem as DataRowView).Row;
                if (!al.Contains(myRow))
                {
                    al.Add(myRow);
                    catchTable.ImportRow(myRow);
                }
            }
            try
            {
                Hashtable tmpHashtable = new Hashtable();
                tmpHashtable.Add(0, catchTable);
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 4, SystemParam.RemotingParam);
                masterTable.AcceptChanges();
                MessageBoxEx.WarnMessage("[更新亩数]成功, 谢谢!");
            }
            catch (Exception err)
            {
                MessageBoxEx.Alarm(err.Message);
            }
        }

        //登记日记（菜单）
        private void LogMenu_Click(object sender, EventArgs e)
        {
            // Both button handlers ignore their arguments, so null is enough to reuse them from
            // the menu.
            btnLog_Click(null, null);
        }

        //种植登记（菜单）
        private void PlantMenu_Click(object sender, EventArgs e)
        {
            btnPlant_Click(null, null);
        }
        #endregion
    }
}
