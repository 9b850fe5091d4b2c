/*
 * Lets the user reverse verification on the rows they select in the browse grid. initial connects
 * the master source to the board's parameters, server schedule and grid, and turns verification on
 * with its state set to false. The source's verification event then does the work. On the
 * pre-event, the handler copies the selected rows into an empty copy of the bound table, passes it
 * to the server schedule's verification call, reports any error and refreshes the source.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using XzzLibrary.Source;

namespace AlroVo
{
    [ToolboxItem(false)]
    public class uiFinStockInVerificationUn : xzBoardDeal
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.VerificationEvent += new XzzLibrary.Source.xzSourceVerificationEventHandler(this.MasterSource_VerificationEvent);
            // 
            // uiFinStockInVerificationUn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "uiFinStockInVerificationUn";
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public uiFinStockInVerificationUn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler later reads ServerSked and SystemParam.RemotingParam from MasterSource, so
        /// these assignments must happen before any verification event fires.
        /// </summary>
        public override void initial()
        {
            base.initial();
            this.ToolsMode = xzToolsMode.审核;
            this.MasterSource.FilterProperty.isRowFilter = false;
            this.MasterSource.SystemParam = this.SystemParam;
            this.MasterSource.ServerSked = this.ServerSked;
            //过账设置
            this.MasterSource.VerificationState = false;
            this.MasterSource.EditInfo.isUseVerification = true;
            this.MasterSource.EditInfo.isUseVerifyLog = false;

            this.MasterSource.DisapleProperty.Grid = this.gdBrowse;
            this.MasterSource.FilterProperty.isRowFilter = true;

        }
        private void MasterSource_VerificationEvent(object sender, xzSourceVerificationEventArgs e)
        {
            // isExec is cleared first, so it stays false on every path through the handler,
            // including the warning return below.
            e.isExec = false;
            // Only the pre-event does any work; for any other event order, the handler just clears
            // isExec.
            if (e.EventOrder == xzEventOrder.前置事件)
            {
                if ((MasterSource.DataSource == null) || (MasterSource.DisapleProperty.Grid.SelectedRows.Count == 0))
                {
                    MessageBoxEx.WarnMessage("未选择反勾稽的数据！");
                    return;
                }
                Hashtable dataSource = new Hashtable();
                if ((MasterSource.DisapleProperty != null) && (MasterSource.DisapleProperty.Grid != null))
                {
                    // Pending grid and source edits are committed first, so the imported rows
                    // carry the values the user last entered.
                    MasterSource.DisapleProperty.Grid.EndEdit();
                    MasterSource.EndEdit();
                    // Clone copies only the schema, so the table starts empty and gets one
                    // imported copy per selected row; with three rows selected it holds those
                    // three, keyed below by the table's name.
                    DataTable aTable = (MasterSource.DataSource as DataView).Table.Clone();
                    DataRow aRow;
                    foreach (DataGridViewRow aGridRow in MasterSource.DisapleProperty.Grid.SelectedRows)
                    {
                        aRow = (aGridRow.DataBoundItem as DataRowView).Row;
                        aTable.ImportRow(aRow);
                    }
                    dataSource.Add(aTable.TableName, aTable);
                }
                // Any exception from the cast or the server call is shown as an alarm rather than
                // rethrown, so execution always reaches the refresh.
                try
                {
                    ((IServerSkedVerification)this.MasterSource.ServerSked).VerificationDeal(dataSource, e.VerificationState, this.MasterSource.SystemParam.RemotingParam);
                }
                catch (Exception aError)
                {
                    MessageBoxEx.Alarm(aError.Message);
                }
                // Whether the call failed or not, the data is refreshed so the grid matches the
                // server state.
                this.MasterSource.ExerciseProperty.Refurbish();
            }
        }
    }
}
