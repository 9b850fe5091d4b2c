/*
 * Holds the plan form's tree filtering, quantity recalculation and plan-split handling. Selecting
 * a category node narrows the product lookup to that category. Edits to any of three quantity
 * boxes recompute the bill. Confirming the split dialog packs its parameters into a Hashtable and
 * calls the server twice: first with code 0, then, after the user accepts a prompt listing the
 * quantities, with code 2. The code-2 call returns the generated bill numbers, which can be
 * opened. Only after both calls succeed is UseState written to the master row, committed, redrawn,
 * and the dialog closed with OK.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using XzzLibrary.Source;

using hy001Common;
using System.Data;

namespace AlroVo
{
    /// <summary>
    /// 生产计划指令单拆分处理
    /// </summary>
    public partial class uiProducePlan : xzUIBoardBase
    {
        #region
        /// <summary>
        /// 当树形表的选定节点修改其绑定的查询源的树形行的筛选串
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewNode_SelectedChanged(object sender, xzTreeViewEventArgs e)
        {
            // Only an xzTreeNode carries a Row, so other node types leave the current filter
            // unchanged.
            if (e.e_TreeView.Node is xzTreeNode)
            {
                xzTreeNode selectNode = e.e_TreeView.Node as xzTreeNode;
                string productSort = xzSqlAnalysis.getStrValue(selectNode.Row["ProductSort"]);
                string sortCode = xzSqlAnalysis.getStrValue(selectNode.Row["SortCode"]);
                // Example: ProductSort "A" with an empty SortCode gives ProductSortCode = 'A'.
                // With SortCode "01" it adds SortCode like '01%', so sub-categories whose codes
                // start with 01 also match.
                string treeRowFilter = "";
                if (sortCode == "")
                    treeRowFilter = string.Format(" ProductSortCode = '{0}' ", productSort);
                else
                    treeRowFilter = string.Format(" ProductSortCode = '{0}' and SortCode like '{1}%' ", productSort, sortCode);


                // The filter goes on the product box's lookup source, so its option dialog lists
                // only rows under the selected node.
                tbxProduct.OptionDialog.LookSource.FilterProperty.TreeRowFilter = treeRowFilter;
            }
        }
        #endregion

        #region 把区域输入框,拆分亩数输入框和剩余区域输入框关联
        /// <summary>
        /// 拆分亩数的值修改,重新计算单据数据
        /// </summary>
        /// <param name="e"></param>
        /// <param name="a"></param>
        private void AllotQuantity_ValueChanged(object e, EventArgs a)
        {
            // All three quantity boxes share CalcBillData, so a change in any one of them
            // recomputes the whole bill.
            CalcBillData();
        }

        /// <summary>
        /// 区域输入框的值修改,重新计算单据数据
        /// </summary>
        /// <param name="e"></param>
        /// <param name="a"></param>
        private void AreaQuantity_ValueChanged(object e, EventArgs a)
        {
            CalcBillData();
        }

        /// <summary>
        /// 剩余区域亩数的值修改,重新计算单据数据
        /// </summary>
        /// <param name="e"></param>
        /// <param name="a"></param>
        private void LeftQuantity_ValueChanged(object e, EventArgs a)
        {
            CalcBillData();
        }
        #endregion

        #region 选择返回时的操作
        private void prvSplitPlan(object sender, EventArgs e)
        {
            SaveButton_Click(sender, e, frmBase, MasterSource.Current as DataRowView, BillNo, UseState);
        }

        private void SaveButton_Click(object sender, EventArgs e, fmSplitPlan fmBase, DataRowView MasterRow, string BillNo, int UseState)
        {
            //如果是确定按钮的话才处理
            if (fmBase.IsChecked)
            {
                // The outer try discards the table's uncommitted row edits if anything after the
                // server calls fails.
                try
                {
                    string EmployeeCode = SystemParam.LoginInfo.LoginEmployeeNo;
                    string EmployeeName = SystemParam.LoginInfo.LoginEmployeeName;
                    string SplitDate = fmBase.tbxTheDate.Time.ToString();
                    string SplitRemark =fmBase.tbxRemark.EditText;

                    //创建一个数组
                    Hashtable RentArray = new Hashtable();
                    // The integer keys 0 to 8 give each value a fixed position in the table passed
                    // to the server. The split quantities come first, and ModuleName sits under a
                    // string key.
                    RentArray.Add(0, fmBase.htPram);
                    RentArray.Add(1, BillNo);
                    RentArray.Add(2, UseState);
                    RentArray.Add(3, EmployeeCode);
                    RentArray.Add(4, SplitDate);
                    RentArray.Add(5, SplitRemark);
                    RentArray.Add(6, SystemParam.LoginInfo);
                    RentArray.Add(7, MasterRow["BillNo"]);
                    RentArray.Add(8, SystemParam.ServerTime);
                    RentArray.Add("ModuleName", ModuleName);

                    // Any server or prompt error shows a warning and returns before UseState is
                    // written to the master row.
                    try
                    {
                        (ServerSked as IServerSkedUserExecEx).getUserHashtable(RentArray, 0, SystemParam.RemotingParam);
                        //提示后面将生成的单据
                        string wkAsk = string.Format("您确定将\n指令单[{0}]拆分成:\n亩数为:\n", BillNo);
                        // Each htPram entry is read as a decimal array whose index 1 is its
                        // quantity, so keys must run 0..Count-1. Example: two entries holding 10
                        // and 5 list 10 and 5, then "[2]". When htPram is null, no prompt is shown
                        // and the split goes ahead.
                        if (fmBase.htPram != null)
                        {
                            for (int i = 0; i < fmBase.htPram.Count; i++)
                            {
                                wkAsk += string.Format("{0}\n", (fmBase.htPram[i] as decimal[])[1].ToString());
                            }

                            wkAsk += string.Format("的[{0}]张单据吗?", fmBase.htPram.Count);

                            // Answering No returns before the code-2 call, so nothing is split and
                            // the row stays untouched.
                            if (!MessageBoxEx.YesNoQuest(wkAsk))
                                return;
                        }

                        //插入数据执行预处理方法
                        Hashtable wkObject = new Hashtable();
                        // The returned table is read by keys 0..Count-1, each value being the bill
                        // number of a generated document.
                        wkObject = (ServerSked as IServerSkedUserExecEx).getUserHashtable(RentArray, 2, SystemParam.RemotingParam);

                        if (MessageBoxEx.YesNoQuest("拆分指令单处理成功,您是否要弹出生成的单据?"))
                        {
                            for (int i = 0; i < wkObject.Count; i++)
                            {
                                // Only these two module names open a form; any other module skips
                                // opening.
                                switch (ModuleName.ToUpper())
                                {
                                    case "PRODUCEPLANINITIAL":
                                        HYUIParam.OpenUI(SystemParam, "ProducePlanInitial", "ProducePlan", wkObject[i].ToString());
                                        break;

                                    case "PRODUCEPLANNOW":
                                        HYUIParam.OpenUI(SystemParam, "ProducePlanNow", "ProducePlan", wkObject[i].ToString());
                                        break;
                                }
                            }
                        }
                     }
                    catch (Exception ce)
                    {
                        MessageBoxEx.WarnMessage(ce.Message);
                        return;
                    }

                    //更新完主单签核状态之后要重新绘制
                    MasterRow.Row[MasterSource.StateProperty.UseState] = UseState;
                    MasterRow.Row.Table.AcceptChanges();
                    Editor.DrawState();
                    // Setting DialogResult closes the modal split dialog with OK.
                    fmBase.DialogResult = DialogResult.OK;
                }
                catch (Exception ee)
                {
                    MasterRow.Row.Table.RejectChanges();
                    MessageBoxEx.WarnMessage(ee.Message);
                }
            }
        }
        #endregion
    }
}
