/*
 * Partial form class code that handles state-change events from the master data source, narrows
 * lookup dialogs by fields of the current master row, and toggles a few display controls. The
 * state handler checks that the current bill is confirmed and, when a state bit in the event value
 * is clear, asks a server-side call whether to prompt before refreshing the source. Lookup
 * handlers each read the current row, stop if a required parent field is empty, and set a row
 * filter on their dialog's lookup source. Copy, view and toggle handlers work on the same current
 * row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using hy001Common;
using XzzLibrary.Source;

namespace AlroVo
{
    public partial class uiProducePlan : xzUIBoardBase
    {
        private void MasterSource_ChangeSourceStateEx(object sender, xzSourceStateEventArgs e)
        {
            if (e.SignBit == MasterSource.StateProperty.UseSignBit1 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("1");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit2 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("2");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit3 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("3");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit4 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("4");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit5 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("5");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit6 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("6");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit7 && e.EventOrder == xzEventOrder.After)
            {
                MessageBox.Show("7");
            }
            if (e.SignBit == MasterSource.StateProperty.UseSignBit8 && e.EventOrder == xzEventOrder.After)
            {
                if (MasterSource.Current != null)
                {
                    DataRowView fDrv = MasterSource.Current as DataRowView;
                    // An unconfirmed bill raises an alarm and sets e.isExec to false, so the state
                    // change is refused.
                    if (!MasterSource.StateProperty.StateValue1)
                    {
                        MessageBoxEx.Alarm("单据未确认,不能执行当前操作!");
                        e.isExec = false;
                        return;
                    }
                    Hashtable tabParam = new Hashtable();
                    // BillNo is the only parameter sent to the server call below.
                    tabParam.Add("BillNo", xzSqlAnalysis.getStrValue(fDrv["BillNo"]));
                    bool ok = !BitTermMath.GetBitTrue(e.SourceStateValue, 4);  //获取配置状态
                    // The server call and prompt run only when the tested bit is clear; when it is
                    // set, control goes straight to the refresh.
                    if (ok)  //驳回操作
                    {
                        Hashtable tabMsg = new Hashtable();
                        bool tok = false;
                        tabMsg = (ServerSked as IServerSkedUserExecEx).getUserHashtable(tabParam, 4, base.SystemParam.RemotingParam);
                        // The returned table must hold "isFinish", and "strMsg" when isFinish is
                        // true; the ToString call below requires strMsg to be present.
                        tok = Convert.ToBoolean(tabMsg["isFinish"]);
                        if (tok)  //提示驳回
                        {
                            if (!MessageBoxEx.YesNoQuest(tabMsg["strMsg"].ToString()))
                            {
                                e.isExec = false;
                                return;
                            }
                        }
                        else  //不驳回
                        {
                            // This return leaves e.isExec unchanged and skips the refresh at the
                            // end.
                            return;
                        }
                    }
                    // The refresh is reached only when the bit was set or the user answered Yes to
                    // the prompt.
                    MasterSource.ExerciseProperty.Refurbish();
                }
            }
        }

        private void gdDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tbxDept_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView fDrv = MasterSource.Current as DataRowView;
                // When the production-base code is empty, the handler stops before any filter is
                // set.
                if (xzWarn.HintEmpty(fDrv["ShopDeptCode"], "请先选择[生产基地]！", e))
                    return;

                // This is a prefix match, with single quotes doubled for the row-filter syntax: a
                // code of 01 gives "TheCode like '01%'", which keeps every code starting with 01.
                this.tbxDept.OptionDialog.LookSource.FilterProperty.OtherRowFilter = string.Format("TheCode like '{0}%'", Convert.ToString(fDrv["ShopDeptCode"]).Replace("'", "''"));
            }
        }

        private void tbxTechnician_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView fDrv = MasterSource.Current as DataRowView;
                if (xzWarn.HintEmpty(fDrv["DeptCode"], "请先选择[部门]！", e))
                    return;
                string strWhere = string.Format("DeptCode like '{0}%'", Convert.ToString(fDrv["DeptCode"]).Replace("'", "''"));
                // The filter is built before the sender is checked, so senders with other names
                // compute it but apply nothing.
                switch (((xzTextBox)sender).Name.ToUpper())
                {
                    case "TBXTECHNICIAN":
                        tbxTechnician.OptionDialog.LookSource.FilterProperty.OtherRowFilter = strWhere;
                        break;
                }
            }
        }

        private void MasterSource_SourceCopyto(object sender, xzSourceCopytoEventArgs e)
        {
            // A new array is assigned on each call, so any column list set earlier for this event
            // is replaced.
            e.NotColumns = new string[] { "IsUse", "UseState", "TheState", "History", "FlowBit", "FlowChart", "SumMoney", "FinishSaleMoney", "FinishSaleNumber", "FinishNumber", "FinishSumMoney" };
        }

        private void tbxProductSeed_BottonClick(object sender, xzBottonEventEventArgs e)
        {
            if (MasterSource.Current != null)
            {
                DataRowView fDrv = MasterSource.Current as DataRowView;
                if (xzWarn.HintEmpty(fDrv["ProductCode"], "请先选择[产品]！", e))
                    return;
                // Unlike the prefix filters in the other handlers, this is an exact match on the
                // product code.
                string strWhere = string.Format("ProductCode='{0}'", Convert.ToString(fDrv["ProductCode"]).Replace("'", "''"));
                this.tbxProductSeed.OptionDialog.LookSource.FilterProperty.OtherRowFilter = strWhere;
            }
        }

        private void tbxPlanSalePrice_BottonClick(object sender, xzBottonEventEventArgs e)
        {

        }

        private void tlbInclude_Click(object sender, EventArgs e)
        {
            // The visibility of tbxIncludeNumber alone decides the branch; tbxIncludeMoney is
            // always set to the same value, and the button text is set to offer the opposite
            // state.
            if (tbxIncludeNumber.Visible)
            {
                tbxIncludeNumber.Visible = false;
                tbxIncludeMoney.Visible = false;
                tlbInclude.Text = "包含内部调拨";
            }
            else
            {
                tbxIncludeNumber.Visible = true;
                tbxIncludeMoney.Visible = true;
                tlbInclude.Text = "不包含内部调拨";
            }
        }

        private void btnPlantView_Click(object sender, EventArgs e)
        {
            // The view opens only on a Dictate board with a current row; otherwise the click does
            // nothing.
            if (MasterSource.Current != null && FProduceBoard == xzProduceBoard.Dictate)
            {
                DataRowView fDrv = MasterSource.Current as DataRowView;
                // The lookup data is fetched fresh on each click for the current BillNo, replacing
                // any earlier data source before Exec shows the dialog.
                dlgPlantView.LookSource.DataSource = base.SystemParam.ExtendDataDeal.getDataTable(dlgPlantView, "VoucherPlantView", true, fDrv["BillNo"]).DefaultView;
                dlgPlantView.Exec();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose; the base
            // call still runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
