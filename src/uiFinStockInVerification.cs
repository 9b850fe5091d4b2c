/*
 * Pairs expense bills in the upper list ("OutlayBill") with stock-in rows in the lower list
 * ("StorStockIn") so the expense can be spread over the stock-ins. A toolbar is moved onto the
 * navigator's parent when the page shows and removed on close. Moving in one list filters the
 * other to the same ShopCode. SetVerificationParam rebuilds the totals and TableArg from every
 * grid row, and it runs after each reload, move or amount edit. The assign buttons fill TempMoney
 * from a percentage column. Submitting requires that the amount left rounds to zero and that only
 * one shop is present.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using XzzLibrary.Source;
namespace AlroVo
{
	[ToolboxItem(false)]
    public class uiFinStockInVerification : xzBoardVerification
	{
				#region 构建函数
		/// <summary>
		/// Built here, then moved onto the navigator's parent by MasterSource_InitialPageEvent and
		/// detached again by MasterSource_CloseEvent.
		/// </summary>
		private System.Windows.Forms.ToolStrip Tools;
		private System.Windows.Forms.ToolStripSplitButton tspAssign;
		private System.Windows.Forms.ToolStripMenuItem tsmAssignByNumber;
		private System.Windows.Forms.ToolStripMenuItem tsmAssignByMoney;
		/// <summary>
		/// Stays hidden; the amount left is shown through the label below, which
		/// SetVerificationParam rewrites.
		/// </summary>
		private System.Windows.Forms.ToolStripTextBox tstLeaveMoney;
		private System.Windows.Forms.ToolStripLabel tstlLeaveMoney;
		private System.ComponentModel.IContainer components = null;

		public uiFinStockInVerification()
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

		private void InitializeComponent()
		{
            this.Tools = new System.Windows.Forms.ToolStrip();
            this.tspAssign = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmAssignByNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAssignByMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.tstLeaveMoney = new System.Windows.Forms.ToolStripTextBox();
            this.tstlLeaveMoney = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            this.Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // MasterSource
            // 
            this.MasterSource.CloseEvent += new XzzLibrary.Source.xzSourceCloseEventHandler(this.MasterSource_CloseEvent);
            this.MasterSource.InitialPageEvent += new XzzLibrary.Source.xzSourceInitialPageEventHandler(this.MasterSource_InitialPageEvent);
            this.MasterSource.SourceRefurbish += new XzzLibrary.Source.xzSourceRefurbishEventHandler(this.MasterSource_SourceRefurbish);
            this.MasterSource.VerificationEvent += new XzzLibrary.Source.xzSourceVerificationEventHandler(this.MasterSource_VerificationEvent);
            // 
            // Tools
            // 
            this.Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspAssign,
            this.tstLeaveMoney,
            this.tstlLeaveMoney});
            this.Tools.Location = new System.Drawing.Point(0, 0);
            this.Tools.Name = "Tools";
            this.Tools.Size = new System.Drawing.Size(620, 25);
            this.Tools.TabIndex = 40;
            this.Tools.Text = "toolStrip1";
            // 
            // tspAssign
            // 
            this.tspAssign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAssignByNumber,
            this.tsmAssignByMoney});
            this.tspAssign.Image = global::AlroVo.Properties.Resources.ListNoRubric;
            this.tspAssign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspAssign.Name = "tspAssign";
            this.tspAssign.Size = new System.Drawing.Size(85, 22);
            this.tspAssign.Text = "自动分配";
            // 
            // tsmAssignByNumber
            // 
            this.tsmAssignByNumber.Name = "tsmAssignByNumber";
            this.tsmAssignByNumber.Size = new System.Drawing.Size(142, 22);
            this.tsmAssignByNumber.Text = "按[数量]分摊";
            this.tsmAssignByNumber.Click += new System.EventHandler(this.tsmAssignByNumber_Click);
            // 
            // tsmAssignByMoney
            // 
            this.tsmAssignByMoney.Name = "tsmAssignByMoney";
            this.tsmAssignByMoney.Size = new System.Drawing.Size(142, 22);
            this.tsmAssignByMoney.Text = "按[金额]分摊";
            this.tsmAssignByMoney.Click += new System.EventHandler(this.tsmAssignByMoney_Click);
            // 
            // tstLeaveMoney
            // 
            this.tstLeaveMoney.Name = "tstLeaveMoney";
            this.tstLeaveMoney.Size = new System.Drawing.Size(80, 25);
            this.tstLeaveMoney.ToolTipText = "可分配金额";
            this.tstLeaveMoney.Visible = false;
            // 
            // tstlLeaveMoney
            // 
            this.tstlLeaveMoney.Name = "tstlLeaveMoney";
            this.tstlLeaveMoney.Size = new System.Drawing.Size(95, 22);
            this.tstlLeaveMoney.Text = "可分配金额:0.00";
            this.tstlLeaveMoney.ToolTipText = "可分配金额";
            // 
            // uiFinStockInVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.Tools);
            this.Name = "uiFinStockInVerification";
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.Tools, 0);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		//====================================================================================
		public xzBindingSourceDetail DetailSourceUp = new xzBindingSourceDetail();
		/// <summary>
		/// Created here; the assign buttons write only to the lower source.
		/// </summary>
		public xzBindingSourceDetail DetailSourceDown = new xzBindingSourceDetail();

		/// <summary>
		/// The host binds DetailSourceUp and DetailSourceDown to the upper ("OutlayBill") and lower
		/// ("StorStockIn") lists; moving in either list and editing the amounts keep the shop filter
		/// and the amount left up to date; the lists are narrowed from their first load on.
		/// </summary>
		public override void initial()
		{
			DetailSourceUp.PositionChanged += new EventHandler(DetailSourceUp_PositionChanged);
			DetailSourceDown.PositionChanged += new EventHandler(DetailSourceDown_PositionChanged);
			base.initial();
			DetailSourceUp.DisapleProperty.Grid.CellValueChanged += new DataGridViewCellEventHandler(GridUp_CellValueChanged);
			DetailSourceDown.DisapleProperty.Grid.CellValueChanged += new DataGridViewCellEventHandler(GridDown_CellValueChanged);
		}
		//====================================================================================
		#region 勾稽参数
		private Hashtable htVerify = new Hashtable();
		/// <summary>
		/// Reset and summed again by SetVerificationParam: CurrMoney over upper rows, TempMoney
		/// over lower rows, and their difference.
		/// </summary>
		public decimal TotalCostMoney = 0;
		public decimal TotalStockInMoney = 0;
		public decimal TotalLeaveMoney = 0;
		/// <summary>
		/// Holds each list's table name mapped to a copy of all its grid rows, plus "ShopCount";
		/// "LoginInfo" is added just before submit.
		/// </summary>
		public Hashtable TableArg = new Hashtable();
		#endregion
		//====================================================================================
		#region 显示或隐藏工具条
		private void MasterSource_InitialPageEvent( object sender , xzSourceInitialPageEventArgs e )
		{
			if(MasterSource.Navigator != null)
			{
				if(MasterSource.Navigator.Parent != null)
				{
					switch(e.EventOrder)
					{
						// Before the page shows, the toolbar is reused if it is already under the
						// navigator's parent (Contains also finds nested controls); otherwise it
						// is moved there. After the page shows, it is hidden.
						case xzEventOrder.Before :
							if(MasterSource.Navigator.Parent.Contains(Tools))
								Tools.Visible = true;
							else
								MasterSource.Navigator.Parent.Controls.Add(Tools);
							break;
						case xzEventOrder.After :
							Tools.Visible = false;
							break;
					}
				}
			}
		}
		//====================================================================================
		private void MasterSource_CloseEvent( object sender , xzSourceCloseEventArgs e )
		{
			if(MasterSource.Navigator != null)
			{
				if(MasterSource.Navigator.Parent != null)
				{
					// Detached only if present, so closing before the page ever showed does
					// nothing.
					if(MasterSource.Navigator.Parent.Contains(Tools))
						MasterSource.Navigator.Parent.Controls.Remove(Tools);
				}
			}
		}
		#endregion
		//====================================================================================
		#region 多表模式下勾稽单的位置定位

		public void DetailPosition(xzBindingSourceDetail CurrentSource , xzBindingSourceDetail ChangeSource)
		{
			// Acts only when the master filters by row and both lists hold rows.
			if(CurrentSource.MasterSource != null && CurrentSource.MasterSource.FilterProperty.isRowFilter)
			{
				if(CurrentSource != null && ChangeSource != null)
				{
					if(CurrentSource.Count > 0 && ChangeSource.Count > 0)
					{
						DataView dvChange = ChangeSource.DataSource as DataView;
						if(CurrentSource.Count > 0)	//将勾稽单与费用单的表过滤为同一店的数据
						{
							DataRowView current = null;
							try
							{
								// If reading Current throws, the first row is used instead.
								current = CurrentSource.Current as DataRowView;
							}
							catch
							{
								current = CurrentSource[0] as DataRowView;
							}
							// Pending edits in the other list are committed before its view is
							// refiltered.
							ChangeSource.EndEdit();
							string ShopCode = current["ShopCode"].ToString();	//得到门店  
							if(ShopCode != "")
							{   
								// Single quotes are doubled for filter syntax: shop O'K becomes
								// ShopCode='O''K'. An empty shop code leaves the filter unchanged.
								dvChange.RowFilter = String.Format("ShopCode='{0}'" , ShopCode.Replace("'", "''") );	
								DataTable dt = (ChangeSource.DataSource as DataView).Table;
								// Rows added to the other table then default to this shop; the
								// value is written only when it differs.
								if(!dt.Columns["ShopCode"].DefaultValue.Equals(current["ShopCode"]))
								{
									dt.Columns["ShopCode"].DefaultValue = current["ShopCode"];	//设置ShopCode的默认值等于费用单的
								}
							}
						}
						else
							dvChange.RowFilter = "ShopCode = ''";
					}
				}
			}
		}
		#endregion
		//====================================================================================
		#region 查询分配相关单据时，跟据两张表格的单据选中情况，返回当前操作方式:枚举-SelectMode
		private SelectMode getSelectMode()
		{
			// A list counts only if its grid has a selection and its table is OutlayBill or
			// StorStockIn; for example, a selection only in StorStockIn yields smStorStockIn.
			bool hasOutlayBill = false,
				 hasStockIn = false;
			foreach(xzBindingSourceDetail source in MasterSource.DetailArg)
			{
				if(source.DisapleProperty.Grid.SelectedRows.Count > 0)
				{
					string tbName = (source.DataSource as DataView).Table.TableName;
					switch(tbName)
					{
						case "OutlayBill" :
							hasOutlayBill = true;
							break;
						case "StorStockIn" :
							hasStockIn = true;
							break;
						default :
							break;
					}
				}
			}

			if(!hasOutlayBill && !hasStockIn)
				return SelectMode.smNone;
			else if(hasOutlayBill && !hasStockIn)
				return SelectMode.smOutlayBill;
			else if(!hasOutlayBill && hasStockIn)
				return SelectMode.smStorStockIn;
			else
				return SelectMode.smBoth;
		}

		#endregion
		//====================================================================================
		#region 通过当前查询操作模式，读取上下两张表格的选中行并将其保存到一个Hashtable数组中返回

		//======================
		#region 两张表格选中的行
		//<tableName,DataTable>

		private Hashtable getRecord(SelectMode state)
		{
			// In either single-list mode, the list with a selection and the matching table becomes
			// that side, and any other list becomes the opposite side. smBoth and smNone assign
			// neither, so an empty Hashtable is returned.
			xzBindingSourceDetail outlaySource = null,
								  stockInSource = null;
			DataTable dt = null,
					  dtTemp = null;
			Hashtable recordArray = new Hashtable();

			switch(state)
			{
				case SelectMode.smOutlayBill :				//费用单模式
					foreach(xzBindingSourceDetail source in MasterSource.DetailArg)
					{
						DataRowView current = source.Current as DataRowView;
						// Scanning stops at the first list whose current row is missing or has no
						// shop code, so later lists stay unassigned.
						if(current == null || current["ShopCode"].ToString() == "")	//如果没有指定库管,则退出
							break;
						if(source.DisapleProperty.Grid.SelectedRows.Count > 0 && (source.DataSource as DataView).Table.TableName == "OutlayBill")
						{
							outlaySource = source;
						}
						else
						{
							stockInSource = source;
						}
					}
					break;
				case SelectMode.smStorStockIn :				//其它费用模式
					foreach(xzBindingSourceDetail source in MasterSource.DetailArg)
					{
						DataRowView current = source.Current as DataRowView;
						if(current == null || current["ShopCode"].ToString() == "")	//如果没有指定库管,则退出
							break;
						if(source.DisapleProperty.Grid.SelectedRows.Count > 0 && (source.DataSource as DataView).Table.TableName == "StorStockIn")
						{
							stockInSource = source;
						}
						else
						{
							outlaySource = source;
						}
					}
					break;
			}

			// Copies are made only when both sides were found, each side's selected rows going
			// into a schema clone under its table name.
			if( outlaySource != null && stockInSource != null )
			{
				dt = (outlaySource.DataSource as DataView).Table;
				dtTemp = dt.Clone();
				foreach(DataGridViewRow drvsouce in outlaySource.DisapleProperty.Grid.SelectedRows)
				{				  
					dtTemp.ImportRow( (drvsouce.DataBoundItem as DataRowView).Row);
				}
				recordArray.Add(dtTemp.TableName, dtTemp);


				dt = (stockInSource.DataSource as DataView).Table;
				dtTemp = dt.Clone();
				foreach(DataGridViewRow drvsouce in stockInSource.DisapleProperty.Grid.SelectedRows)
				{				  
					dtTemp.ImportRow( (drvsouce.DataBoundItem as DataRowView).Row);
				}
				recordArray.Add(dtTemp.TableName, dtTemp);
			}
			return recordArray;
		}
		#endregion
		//======================
		#endregion
		//====================================================================================
		private void MasterSource_VerificationEvent( object sender , xzSourceVerificationEventArgs e )
				{
					// Every list must hold at least one row before anything else is checked.
					if(e.EventOrder == xzEventOrder.Before)
					{
						foreach(xzBindingSourceDetail detail in MasterSource.DetailArg)
						{
							if(detail.DisapleProperty.Grid.Rows.Count < 1)
							{
								XzzLibrary.Source.MessageBoxEx.WarnMessage("请先查询分配相关单据，再进行当前操作！");
								e.isExec = false;
								return;
							}
						}
						//-------------------------
						this.SetVerificationParam();
						// Math.Round to zero decimals rounds halves to even, so a leftover of 0.4
						// or 0.5 passes, while 0.6 or 1.5 blocks.
						if(Math.Abs(Math.Round(this.TotalLeaveMoney,0)) > 0)	//判断是否已经分配完所有金额
						{
							XzzLibrary.Source.MessageBoxEx.WarnMessage("当前费用单还未分配完整，请分配完再进行当前操作！");
							e.isExec = false;
							return;
						}
						// ShopCount counts distinct ShopCode values over every row of every list,
						// so rows from two shops block the submit.
						if(xzSqlAnalysis.getNumValue(this.TableArg["ShopCount"]) > 1)
						{
							XzzLibrary.Source.MessageBoxEx.WarnMessage("当前单据的[物流机构]不唯一，请过滤出相同的物流机构再进行当前操作！");
							e.isExec = false;
							return;
						}

						//-------------------------
						try
						{
							// TableArg was cleared and rebuilt just above, so this key is new. A
							// server error raises an alarm and does not skip the reload below.
							TableArg.Add("LoginInfo", base.SystemParam.LoginInfo);
							(base.ServerSked as IServerSkedVerification).VerificationDeal( TableArg , e.VerificationState, MasterSource.SystemParam.RemotingParam);
						}
						catch(Exception err)
						{
							XzzLibrary.Source.MessageBoxEx.Alarm(err.Message);
						}
						// After a submit, failed or not, every grid is reloaded so the screen
						// shows server state, not the half-edited allocation.
						foreach(xzGrid grid in FGridArg)
							this.SourceRefurbish(grid);
					}
					// Left false for every event order, including After.
					e.isExec = false;
				}

		private void MasterSource_SourceRefurbish( object sender , xzSourceRefurbishEventArgs e )
		{
			this.SetVerificationParam();
		}

		/// <summary>
		/// Sums every row the grids show, selected or not. For example, upper CurrMoney 600 and 400
		/// against lower TempMoney 250 and 700 gives 1000 - 950 = 50, and the label reads 可分配金额:50.
		/// </summary>
		private void SetVerificationParam()
		{
			TotalCostMoney = 0;
			TotalStockInMoney = 0;
			TotalLeaveMoney = 0;
			TableArg.Clear();

			Hashtable htShopCode = new Hashtable();
			foreach(xzBindingSourceDetail detail in MasterSource.DetailArg)
			{
				DataTable tblSource = new DataTable();
				// A list without a DataView contributes an empty, column-less copy.
				if(detail.DataSource as DataView != null)
				{
					tblSource = (detail.DataSource as DataView).Table;
				}
				DataTable tblSend = tblSource.Clone();
				foreach(DataGridViewRow drvAssign in detail.DisapleProperty.Grid.Rows)
				{
					DataRowView drv = drvAssign.DataBoundItem as DataRowView;
					tblSend.ImportRow(drv.Row);
					// ShopCode values are gathered from both lists, so an upper and a lower row
					// from different shops still count as two.
					if(!htShopCode.Contains(xzSqlAnalysis.getStrValue(drv["ShopCode"])))
					{
						htShopCode.Add(xzSqlAnalysis.getStrValue(drv["ShopCode"]),0);
					}
					// The list's TableParam text, not its table name, decides which total a row
					// feeds.
					if(detail.TableParam.Text == "OutlayBill" && detail.DisapleProperty.Grid.Rows.Count >= 1)
					{
						TotalCostMoney += xzSqlAnalysis.getValue(drv["CurrMoney"]);
					}
					if(detail.TableParam.Text == "StorStockIn" && detail.DisapleProperty.Grid.Rows.Count >= 1)
					{
						TotalStockInMoney += xzSqlAnalysis.getValue(drv["TempMoney"]);
					}
				}
				TableArg.Add(tblSend.TableName, tblSend);
			}
			TableArg.Add("ShopCount",htShopCode.Count);
			TotalLeaveMoney = TotalCostMoney - TotalStockInMoney;
			tstlLeaveMoney.Text = "可分配金额:" + Math.Round(TotalLeaveMoney,0).ToString();
		}

		#region 分配按钮

		/// <summary>
		/// Requires rows in every list and reloads the lower list. It then refreshes TotalCostMoney
		/// and sets each lower TempMoney to NumberRate percent of it; for example, rate 25 of 1000
		/// gives 250.
		/// </summary>
		private void tsmAssignByNumber_Click(object sender, EventArgs e)
		{
			foreach(xzBindingSourceDetail detail in MasterSource.DetailArg)
			{
				if(detail.DisapleProperty.Grid.Rows.Count < 1)
				{
					XzzLibrary.Source.MessageBoxEx.WarnMessage("请先查询分配相关单据，再进行当前操作！");
					return;
				}
				DetailSourceDown.ExerciseProperty.RefurbishAll();
			}
			this.SetVerificationParam();
			if(DetailSourceDown.DisapleProperty.Grid.Rows.Count >= 1)
			{
				foreach(DataGridViewRow drvAssign in DetailSourceDown.DisapleProperty.Grid.Rows)
				{
					DataRowView drv = drvAssign.DataBoundItem as DataRowView;
					drv["TempMoney"] = (xzSqlAnalysis.getValue(drv["NumberRate"]) * TotalCostMoney) / 100;
				}
				// When these moves change the lower position, its PositionChanged handler
				// refilters the upper list and recomputes totals with the new amounts.
				DetailSourceDown.MoveLast();
				DetailSourceDown.MovePrevious();
				DetailSourceDown.MoveLast();
			}
		}

		/// <summary>
		/// Same steps as assigning by number, but SumMoneyRate supplies the percentage.
		/// </summary>
		private void tsmAssignByMoney_Click(object sender, EventArgs e)
		{
			foreach(xzBindingSourceDetail detail in MasterSource.DetailArg)
			{
				if(detail.DisapleProperty.Grid.Rows.Count < 1)
				{
					XzzLibrary.Source.MessageBoxEx.WarnMessage("请先查询分配相关单据，再进行当前操作！");
					return;
				}
				DetailSourceDown.ExerciseProperty.RefurbishAll();
			}
			this.SetVerificationParam();
			if(DetailSourceDown.DisapleProperty.Grid.Rows.Count >= 1)
			{
				foreach(DataGridViewRow drvAssign in DetailSourceDown.DisapleProperty.Grid.Rows)
				{
					DataRowView drv = drvAssign.DataBoundItem as DataRowView;
					drv["TempMoney"] = (xzSqlAnalysis.getValue(drv["SumMoneyRate"]) * TotalCostMoney) / 100;
				}
				DetailSourceDown.MoveLast();
				DetailSourceDown.MovePrevious();
				DetailSourceDown.MoveLast();
			}
		}
		#endregion
		//====================================================================================
		#region 两张表格事件，计算多表勾稽参数
		private void DetailSourceUp_PositionChanged(object sender, EventArgs e)
		{
			DetailPosition( DetailSourceUp , DetailSourceDown);
			this.SetVerificationParam();
		}

		private void DetailSourceDown_PositionChanged(object sender, EventArgs e)
		{
			DetailPosition( DetailSourceDown , DetailSourceUp);
			this.SetVerificationParam();
		}
		private void GridUp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Only an edit to CurrMoney, matched regardless of case, recomputes the amount left.
			if(DetailSourceUp.Current is DataRowView)
			{
				DataRowView drv = DetailSourceUp.Current as DataRowView;
				switch( (DetailSourceUp.DisapleProperty.Grid.Columns[e.ColumnIndex].DataPropertyName).ToUpper() )
				{
					case "CURRMONEY" :
						this.SetVerificationParam();
						break;
				}
			}
		}

		/// <summary>
		/// In the lower grid, only TempMoney edits trigger the recomputation.
		/// </summary>
		private void GridDown_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if(DetailSourceDown.Current is DataRowView)
			{
				DataRowView drv = DetailSourceDown.Current as DataRowView;
				switch( (DetailSourceDown.DisapleProperty.Grid.Columns[e.ColumnIndex].DataPropertyName).ToUpper() )
				{
					case "TEMPMONEY" :
						this.SetVerificationParam();
						break;
				}
			}
		}

		private void GridDown_CellEndEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if(DetailSourceDown.Current is DataRowView)
			{
				DataRowView drv = DetailSourceDown.Current as DataRowView;
				switch( (DetailSourceDown.DisapleProperty.Grid.Columns[e.ColumnIndex].DataPropertyName).ToUpper() )
				{
					case "TEMPMONEY" :
						break;
				}
			}
		}
		#endregion
		//====================================================================================
		#region 枚举
		/// <summary>
		/// 查询分配相关单据时,两张表格的某张单据选中情况:
		/// smNone-两张表格的都没有选择记录
		/// smOutlayBill-费用单表格有选中记录
		/// smStorStockIn-其它费用表格有选中记录
		/// smBoth-两张表格的都有选中记录
		/// </summary>
		private enum SelectMode
		{
			smNone		= 0 ,
			smOutlayBill= 1 ,
			smStorStockIn	= 2 ,
			smBoth		= 3 
		}
		#endregion
		//====================================================================================
    }
}
