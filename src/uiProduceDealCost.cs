/*
 * Folds imputed money into sum money for the selected grid rows after a server call, and keeps a
 * one-button toolbar beside the source's navigator. The page events attach or show the strip on
 * the navigator's parent and remove it on close. The button handler copies each selected row once,
 * sends the copies with the cost subject, then updates and accepts the live rows.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using XzzLibrary.Source;
namespace AlroVo
{
    public partial class uiProduceDealCost : xzUIBoardFilter
    {
        #region 构造函数区
        public uiProduceDealCost()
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
        // The Tools strip is shown on the navigator's parent while the page is open, as on the
        // order processing board.
        private void MasterSource_InitialPageEvent(object sender, xzSourceInitialPageEventArgs e)
        {
            if ((MasterSource.Navigator != null) && (MasterSource.Navigator.Parent != null))
            {
                // Only these two event orders are handled; any other order leaves the strip as it
                // is.
                switch (e.EventOrder)
                {
                    case xzEventOrder.事件执行后:
                        // Contains searches the parent's child controls, so a strip added on an
                        // earlier opening is shown again, not added twice.
                        if (MasterSource.Navigator.Parent.Contains(Tools))
                            Tools.Visible = true;
                        else
                            MasterSource.Navigator.Parent.Controls.Add(Tools);
                        break;
                    case xzEventOrder.事件执行后继续向下执行:
                        Tools.Visible = false;
                        break;
                }
            }
        }

        private void MasterSource_CloseEvent(object sender, xzSourceCloseEventArgs e)
        {
            if ((MasterSource.Navigator != null) && (MasterSource.Navigator.Parent != null))
            {
                // Detaches the strip on close; nothing happens if it was never added.
                if (MasterSource.Navigator.Parent.Contains(Tools))
                    MasterSource.Navigator.Parent.Controls.Remove(Tools);
            }
        }

        //成本维护
        private void UpdateCost(object sender, EventArgs e)
        {
            // The selection decides which rows are sent, so an empty one stops here with a
            // warning.
            if ((MasterSource.DataSource == null) ||
                (MasterSource.Current == null) ||
                (MasterSource.DisapleProperty.Grid.SelectedCells.Count <= 0))
            {
                MessageBoxEx.WarnMessage("当前无记录不能更新成本！");
                return;
            }
            // Commits pending cell and binding edits so the copies carry just-typed values.
            MasterSource.DisapleProperty.Grid.EndEdit();
            MasterSource.EndEdit();
            DataTable masterTable = (MasterSource.DataSource as DataView).Table;
            //单取选择行数据
            ArrayList al = new ArrayList();
            // Clone copies only the schema, so the server sees just the selected rows.
            DataTable catchTable = masterTable.Clone();
            DataRow myRow;
            foreach (DataGridViewCell dgvc in MasterSource.DisapleProperty.Grid.SelectedCells)
            {
                myRow = (dgvc.OwningRow.DataBoundItem as DataRowView).Row;
                // Contains compares row references, so three cells selected in one row and two in
                // another give two rows.
                if (!al.Contains(myRow))
                {
                    al.Add(myRow);
                    catchTable.ImportRow(myRow);
                }
            }
            //执行，将成本科目分摊到每条指令中
            try
            {
                // Keys 0 to 3 carry the rows, module name, login info and cost subject; the reply
                // is not read.
                Hashtable tmpHashtable = new Hashtable();
                tmpHashtable.Add(0, catchTable);
                tmpHashtable.Add(1, MasterSource.ModuleNode.ModuleName);
                tmpHashtable.Add(2, MasterSource.SystemParam.LoginInfo);
                tmpHashtable.Add(3, FilterParam.CauseStrArg[0]);//成本科目
                (ServerSked as IServerSkedUserExecEx).getUserHashtable(tmpHashtable, 0, SystemParam.RemotingParam);
                foreach (DataRow dr in al)
                {
                    // Runs only if the call did not throw. For example, SumMoney 100 and
                    // ImputMoeny 25 become 125 and 0.
                    dr["SumMoney"] = xzSqlAnalysis.getValue(dr["SumMoney"]) + xzSqlAnalysis.getValue(dr["ImputMoeny"]);
                    dr["ImputMoeny"] = 0;
                }
                // Accepts the local edits so the rows are not left as pending changes.
                masterTable.AcceptChanges();
                MessageBoxEx.WarnMessage("成本维护成功, 谢谢!");
            }
            catch (Exception err)
            {
                MessageBoxEx.Alarm(err.Message);
            }
        }
        #endregion
    }
}
