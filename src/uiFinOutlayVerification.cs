/*
 * Handles the board's verification request. Before the action runs, it copies the one selected
 * invoice row and the one selected bill row into new tables keyed by table name. It then sends
 * them, with the verification state, to the server through IServerSkedVerification and reports
 * either success or the error message. Tables with other names are ignored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using XzzLibrary.Source;
namespace AlroVo
{
	[ToolboxItem(false)]
	public class uiFinOutlayVerification : xzBoardVerification
	{
		#region 构建函数
		private System.ComponentModel.IContainer components = null;

		public uiFinOutlayVerification()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Wires the verification handler to MasterSource, which is not declared here and so comes
		/// from the base board.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.MasterSource.VerificationEvent += new XzzLibrary.Source.xzSourceVerificationEventHandler(this.MasterSource_VerificationEvent);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

		//====================================================================================
		public override void initial()
		{
			base.initial();
		}
		//====================================================================================
		private void MasterSource_VerificationEvent( object sender , xzSourceVerificationEventArgs e )
		{
			// Cleared before any test, so the flag stays false on every path, including the After
			// order.
			e.isExec = false;
			if(e.EventOrder == xzEventOrder.Before)
			{
				System.Collections.Hashtable htable = new System.Collections.Hashtable();
				// A detail list is examined only if its grid has a selection, and its table name
				// picks the branch that takes the rows.
				foreach(xzBindingSourceDetail temp in MasterSource.DetailArg)
				{
					if(temp.DisapleProperty.Grid.SelectedRows.Count > 0)
					{
						DataTable dt = (temp.DataSource as DataView).Table;
						switch(dt.TableName)
						{
							case "Invoice" :
                                // More than one selected invoice stops the whole action with a
                                // warning, even if a bill was already collected.
                                if (temp.DisapleProperty.Grid.SelectedRows.Count != 1)
                                {
                                    XzzLibrary.Source.MessageBoxEx.WarnMessage("勾稽时，发票 只能选择一笔数据！");
                                    e.isExec = false;
                                    return;
                                }
								else
								{
									// Clone copies columns but no rows, and ImportRow then copies
									// the selected row in, so the server gets a detached copy
									// stored under, for example, "Invoice".
									DataTable InvoiceTable = dt.Clone();
									foreach(DataGridViewRow Invoicerow in temp.DisapleProperty.Grid.SelectedRows)
									{				  
										InvoiceTable.ImportRow( (Invoicerow.DataBoundItem as DataRowView).Row);
									}
									htable.Add(dt.TableName,InvoiceTable);
								}
								break;
							case "Bill" :
                                if (temp.DisapleProperty.Grid.SelectedRows.Count != 1)
                                {
                                    XzzLibrary.Source.MessageBoxEx.WarnMessage("勾稽时，单据 只能选择一笔数据！");
                                    e.isExec = false;
                                    return;
                                }
								else
								{
									DataTable dtbill = dt.Clone();
									foreach(DataGridViewRow drvsouce in temp.DisapleProperty.Grid.SelectedRows)
									{				  
										dtbill.ImportRow( (drvsouce.DataBoundItem as DataRowView).Row);
									}
									htable.Add(dt.TableName,dtbill);
								}
								break;
						}
					}
				}
				// Empty when no grid had a selection or only other tables did.
				if( htable.Count == 0)
				{
					XzzLibrary.Source.MessageBoxEx.WarnMessage("未选择需要进行勾稽的数据！");
				}
				else
				{
					try
					{
						(MasterSource.ServerSked as IServerSkedVerification).VerificationDeal( htable , e.VerificationState, MasterSource.SystemParam.RemotingParam);
						// Shown only if the server call returned without throwing; otherwise the
						// exception's message is shown and nothing is rethrown.
						XzzLibrary.Source.MessageBoxEx.WarnMessage("当前勾稽操作执行成功！");
					}
					catch(Exception err)
					{		
						XzzLibrary.Source.MessageBoxEx.WarnMessage(err.Message);
					}
				}
			}
		}
		//====================================================================================
	}
}
