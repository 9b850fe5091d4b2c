// Stand-in for the maker's common library (hy001Common), which no registry serves: the helpers the
// boards call, working over the host's data (XzzLibrary.Server.Database).
using System;
using System.Collections;
using System.Data;
using System.Linq;
using XzzLibrary.Server;
using XzzLibrary.Source;

namespace hy001Common
{
    public class HYWarn { }
    public class HYCalculatePriceSaleIn { }
    public class HyComputeMarketOut { }

    /// <summary>The bookkeeping currency, from the host's settings.</summary>
    public class HYGoubleParam
    {
        public string CalcMoney { get { return Database.Current.Setting("CalcMoney"); } }
        public string CalcMoneyName { get { return Database.Current.Setting("CalcMoneyName"); } }
    }

    public class hyModuleExecEx
    {
        /// <summary>Logs each finished bill action (after it ran) in the host's history.</summary>
        public void HistoryExecEx(xzBindingSourceMaster source, xzSourceExerciseEventArgs e)
        {
            DataRowView row = source.Current as DataRowView;
            if (e.EventOrder != xzEventOrder.After || row == null || row.Row.RowState == DataRowState.Detached) return;
            Database.Current.Table("History").Rows.Add(source.ModuleName, Convert.ToString(row[source.KeyColumn]),
                Actions[(int)e.SourceExercise], source.SystemParam?.LoginInfo?.LoginUser, DateTime.Now);
        }

        /// <summary>The history's name of each action, by its value.</summary>
        private static readonly string[] Actions = { "新增", "修改", "保存", "删除", "取消", "刷新", "复制", "登记", "取消登记" };

        /// <summary>Shows the approval steps of the current bill's flow.</summary>
        public void ViewApproveFlow(xzBindingSourceMaster source, xzOptionDialogGride dialog)
        {
            DataRowView row = source.Current as DataRowView;
            if (row == null) return;
            string flow = row.Row.Table.Columns.Contains("FlowChart") ? Convert.ToString(row["FlowChart"]) : "";
            dialog.LookSource.DataSource = Database.Current.Select("ApproveFlowStep", string.Format("FlowChart = '{0}'", flow.Replace("'", "''"))).DefaultView;
            dialog.Exec();
        }

        /// <summary>The list follows the detail: it shows the rows under the detail's current row.</summary>
        public void DetailPosition(xzBindingSourceDetail detail, xzBindingSourceDetail list)
        {
            DataRowView row = detail.CurrentRow;
            list.FilterProperty.OtherRowFilter = row == null || list.DetailKeyColumn == null ? "1 = 0"
                : string.Format("{0} = '{1}'", list.DetailKeyColumn, Convert.ToString(row[list.MasterKeyColumn ?? list.DetailKeyColumn]).Replace("'", "''"));
        }
    }

    /// <summary>A shop's closing dates: bills dated on or before them may not change.</summary>
    public class hyStorReckoning
    {
        public DateTime getStorLockDate(string shopCode) { return Date(shopCode, "LockDate"); }
        public DateTime getStorReckonDate(string shopCode) { return Date(shopCode, "ReckonDate"); }
        private static DateTime Date(string shopCode, string column)
        {
            DataRow row = Database.Current.Table("StorReckoning").Select(string.Format("ShopCode = '{0}'", shopCode.Replace("'", "''"))).FirstOrDefault();
            return row == null || row[column] == DBNull.Value ? DateTime.MinValue : (DateTime)row[column];
        }
    }

    /// <summary>The logged-in user's info; HtParam holds the user's row of the host's data by column.</summary>
    public class LnUserInfo
    {
        public LnUserInfo(xzLoginInfo login)
        {
            DataRow row = Database.Current.Table("Users").Select(string.Format("UserCode = '{0}'", login.LoginUser.Replace("'", "''"))).First();
            foreach (DataColumn c in row.Table.Columns) HtParam[c.ColumnName] = row[c];
        }
        public Hashtable HtParam { get; } = new Hashtable();
    }

    public static class hyBillSource
    {
        /// <summary>Whether bills of this source type are picked from a list.</summary>
        public static bool isSrcBillDialog(string srcBillSort)
        {
            return Database.Current.Table("SrcBillSort").Select(string.Format("TheCode = '{0}' and IsDialog = true", Convert.ToString(srcBillSort).Replace("'", "''"))).Length > 0;
        }

        /// <summary>A picker over the open planting orders of the shop.</summary>
        public static xzOptionDialogGride getSrcProductDictateDialog(string srcBillSort, xzSystemParam systemParam, string shopCode, string p4, string p5)
        {
            var dialog = new xzOptionDialogGride();
            dialog.LookSource.DataSource = systemParam.Database.Select("ProducePlan",
                string.Format("PlanKind = 'Dictate' and ShopCode = '{0}' and ProductState = '未完成'", Convert.ToString(shopCode).Replace("'", "''"))).DefaultView;
            return dialog;
        }
    }

    public static class HYOptionParam
    {
        /// <summary>Narrows a partner lookup to a partner sort.</summary>
        public static void SetBuyerParam(xzAssembleDeal assembleDeal, string sortCode) { Set(assembleDeal, "CopartnerSort", sortCode); }
        /// <summary>Narrows a product lookup to a product sort.</summary>
        public static void SetProductParam(xzAssembleDeal assembleDeal, string sortCode) { Set(assembleDeal, "ProductSortCode", sortCode); }

        private static void Set(xzAssembleDeal assembleDeal, string column, string sortCode)
        {
            if (assembleDeal == null) return;
            assembleDeal.SortColumn = column;
            assembleDeal.SortCode = sortCode;
        }
    }

    public static class HYUIParam
    {
        /// <summary>Opens the module's board through the host and shows the bill.</summary>
        public static void OpenUI(xzSystemParam systemParam, string moduleName, string fileName, string billNo)
        {
            xzUIBoardBase board = systemParam.OpenModule?.Invoke(moduleName);
            board?.MasterSource.Locate(billNo);
        }
    }

    /// <summary>Bits numbered from 1: bit n is the value 1 &lt;&lt; (n - 1).</summary>
    public static class BitTermMath
    {
        public static int SetBitState(int value, int bit, bool state)
        {
            int mask = 1 << (bit - 1);
            return state ? value | mask : value & ~mask;
        }
        public static bool GetBitTrue(int value, int bit) { return (value & (1 << (bit - 1))) != 0; }
    }
}
