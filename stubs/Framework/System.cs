// Stand-in for the maker's host framework (XzzLibrary.Source): the session the host hands each board
// (login, server, rights, data services), the server interfaces and the small static helpers.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using XzzLibrary.Server;

namespace XzzLibrary.Source
{
    public interface IServerSkedUserExecEx { Hashtable getUserHashtable(Hashtable param, int mode, object remotingParam); }
    public interface IServerSkedVerification { void VerificationDeal(Hashtable tables, bool verificationState, object remotingParam); }
    public interface IServerSkedDatabase
    {
        object GetTableParams(string moduleName, object remotingParam);
        DataTable GetDataTable(string commandText, object remotingParam);
    }
    public interface IServerSkedUser { byte[] LoadPopedom(string loginUser, bool flag, object remotingParam); }

    public class xzLoginInfo
    {
        public string LoginUser { get; set; }
        public string LoginUserName { get; set; }
        public string LoginEmployeeNo { get; set; }
        public string LoginEmployeeName { get; set; }
    }

    public class xzModuleNode { public string ModuleName { get; set; } }
    public class xzShowModuleParam { public int ParamEx { get; set; } }

    /// <summary>A user's rights on one module: the keys it holds.</summary>
    public class xzPopedomNode
    {
        public string ModuleName { get; set; }
        public ArrayList Keys { get; } = new ArrayList();
    }

    /// <summary>What the host hands every board: the login, the server and the host's services.</summary>
    public class xzSystemParam
    {
        public xzSystemParam(Database database, xzLoginInfo login, ServerSked server)
        {
            Database = database;
            LoginInfo = login;
            ServerSked = server;
            RemotingParam = login;
            ExtendDataDeal = new xzExtendDataDeal(this);
            ModuleDeal = new xzModuleDeal(this);
        }

        public Database Database { get; private set; }
        public object RemotingParam { get; private set; }
        public object ServerSked { get; private set; }
        public xzLoginInfo LoginInfo { get; private set; }
        public DateTime ServerTime { get { return DateTime.Now; } }
        public xzExtendDataDeal ExtendDataDeal { get; private set; }
        public Hashtable ModuleList { get { return new Hashtable(Database.Modules().ToDictionary(m => m, m => new xzModuleNode { ModuleName = m })); } }
        public Hashtable htModulePopedom { get { return xzStreamStorage.BytesToHash(((IServerSkedUser)ServerSked).LoadPopedom(LoginInfo.LoginUser, true, RemotingParam)); } }
        public xzModuleDeal ModuleDeal { get; private set; }
        /// <summary>Opens a board of a module in its own window (the host's OpenUI); set by the host program.</summary>
        public Func<string, xzUIBoardBase> OpenModule { get; set; }

        internal xzPopedomNode PopedomNode(string module) { return htModulePopedom[module] as xzPopedomNode; }

        /// <summary>Another login, asked for in a prompt: its info, or null when cancelled or unknown.</summary>
        public xzLoginInfo HasStatus()
        {
            string user = xzModal.LoginAnswer != null ? xzModal.LoginAnswer("请输入有权限的用户") : LoginPrompt();
            return user == null ? null : Database.Login(user);
        }

        private static string LoginPrompt()
        {
            using (var form = new Form { Text = "登录", Width = 260, Height = 110, StartPosition = FormStartPosition.CenterScreen })
            {
                var box = new TextBox { Dock = DockStyle.Top };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box); form.Controls.Add(ok); form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }

        /// <summary>The host refreshes its navigator after another board changed data.</summary>
        public void DataChangeNavigator() { }
    }

    public class xzExtendDataDeal
    {
        private readonly xzSystemParam param;
        internal xzExtendDataDeal(xzSystemParam param) { this.param = param; }

        /// <summary>The table's rows that meet the filter.</summary>
        public DataTable getDataTable(string tableName, string filter)
        {
            return param.Database.Select(tableName, filter);
        }

        /// <summary>The list's rows that meet the condition ("a.Column = 'x' and ..."); the dialog keeps the list.</summary>
        public DataTable getDataTable(xzOptionDialogGride dialog, string tableName, string condition, bool flag)
        {
            DataTable table = param.Database.Select(tableName, condition?.Replace("a.", ""));
            if (dialog != null) dialog.LookSource.DataSource = table.DefaultView;
            return table;
        }

        /// <summary>A view computed by the server from its arguments (for example a bill's planted acreage).</summary>
        public DataTable getDataTable(xzOptionDialogGride dialog, string tableName, bool flag, params object[] args)
        {
            DataTable table = args.Length == 0 ? param.Database.Select(tableName, null) : param.Database.View(tableName, args);
            if (dialog != null) dialog.LookSource.DataSource = table.DefaultView;
            return table;
        }

        /// <summary>Gives the dialog the list that the table view item names.</summary>
        public void setOptionDialog(xzOptionDialogGride dialog, xzTableViewItem item, string name, string fileName)
        {
            if (item == null) return;
            dialog.LookSource.DataSource = param.Database.Select(item.CommandText, null).DefaultView;
            foreach (DictionaryEntry map in item.FieldMap) dialog.FieldMap[map.Key] = map.Value;
        }
    }

    public class xzModuleDeal
    {
        private readonly xzSystemParam param;
        internal xzModuleDeal(xzSystemParam param) { this.param = param; }

        /// <summary>Opens the module's board through the host.</summary>
        public xzUIBoardBase ShowModule(xzModuleNode node, xzPopedomNode popedom, string uiName, xzShowModuleParam showParam)
        {
            return param.OpenModule?.Invoke(node?.ModuleName ?? uiName);
        }
    }

    public class xzTableViewItem
    {
        public string Name { get; set; }
        public string CommandText { get; set; }
        public Hashtable FieldMap { get; } = new Hashtable();
    }

    public class xzTableViewDeal
    {
        /// <summary>The module's table view items by upper-case name.</summary>
        public Hashtable LoadTableViewArg(object tableParams)
        {
            var result = new Hashtable();
            foreach (DataRow row in ((DataTable)tableParams).Rows)
            {
                var item = new xzTableViewItem { Name = (string)row["Name"], CommandText = (string)row["CommandText"] };
                xzModuleSetup.ParseMap(Convert.ToString(row["FieldMap"]), item.FieldMap);
                result[item.Name.ToUpper()] = item;
            }
            return result;
        }
    }

    public static class xzStreamStorage
    {
        /// <summary>Reads the rights the server sends: "module:key,key" lines, as module → xzPopedomNode.</summary>
        public static Hashtable BytesToHash(byte[] data)
        {
            if (data == null) return null;
            var result = new Hashtable();
            foreach (string line in Encoding.UTF8.GetString(data).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split(':');
                var node = new xzPopedomNode { ModuleName = parts[0] };
                node.Keys.AddRange(parts[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                result[parts[0]] = node;
            }
            return result;
        }
    }

    public static class xzPopedomDeal
    {
        public static bool HasKeyPopedom(xzPopedomNode node, string key, bool defaultValue)
        {
            return node == null ? defaultValue : node.Keys.Contains(key);
        }
        public static string getModuleNodeKey(xzModuleNode node) { return node?.ModuleName; }
    }

    public static class xzModuleExecEx
    {
        /// <summary>True while the current bill has a change that is not stored.</summary>
        public static bool isStateChange(xzBindingSourceMaster source)
        {
            DataRowView row = source.Current as DataRowView;
            return row != null && row.Row.RowState != DataRowState.Unchanged;
        }
    }

    public static class MessageBoxEx
    {
        public static void WarnMessage(string text) { Show(text, MessageBoxIcon.Warning); }
        public static void Alarm(string text) { Show(text, MessageBoxIcon.Error); }
        public static bool YesNoQuest(string text)
        {
            if (xzModal.QuestionAnswer != null) return xzModal.QuestionAnswer(text);
            return MessageBox.Show(text, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        private static void Show(string text, MessageBoxIcon icon)
        {
            if (xzModal.MessageShown != null) xzModal.MessageShown(text);
            else MessageBox.Show(text, "提示", MessageBoxButtons.OK, icon);
        }
    }

    public static class xzException
    {
        public static void WarnBox(string text) { MessageBoxEx.WarnMessage(text); }
    }

    public static class xzSqlAnalysis
    {
        /// <summary>A number from any value; null, DBNull, "" and text that is not a number are 0.</summary>
        public static decimal getValue(object value)
        {
            decimal d;
            return value == null || value == DBNull.Value || !decimal.TryParse(Convert.ToString(value), out d) ? 0m : d;
        }
        public static decimal getAbsValue(object value) { return Math.Abs(getValue(value)); }
        public static string getStrValue(object value) { return value == null || value == DBNull.Value ? "" : Convert.ToString(value).Trim(); }
        public static long getNumValue(object value) { return (long)Math.Truncate(getValue(value)); }
        public static DateTime getDateTime(object value)
        {
            DateTime d;
            return value is DateTime ? (DateTime)value : DateTime.TryParse(getStrValue(value), out d) ? d : DateTime.MinValue;
        }
    }

    public static class xzWarn
    {
        /// <summary>Warns when there is no current row.</summary>
        public static bool HintCurrerNull(BindingSource source)
        {
            if (source != null && source.Current != null) return false;
            MessageBoxEx.WarnMessage("当前没有记录！");
            return true;
        }
        /// <summary>Empty value: warn, focus the control and stop the action. True when empty.</summary>
        public static bool HintEmpty(Control control, object value, string message, EventArgs e)
        {
            if (xzSqlAnalysis.getStrValue(value) != "") return false;
            MessageBoxEx.WarnMessage(message);
            control?.Focus();
            Stop(e);
            return true;
        }
        public static bool HintEmpty(Control control, object value, string message) { return HintEmpty(control, value, message, null); }
        public static bool HintEmpty(object value, string message, EventArgs e) { return HintEmpty(null, value, message, e); }
        /// <summary>A count of 0 (rows of a grid): warn and stop.</summary>
        public static bool HintZero(int value, EventArgs e) { return HintZero(null, value, "明细记录不能为空！", e); }
        public static bool HintZero(object value, string message, EventArgs e) { return HintZero(null, value, message, e); }
        /// <summary>Zero value: warn, focus the control and stop the action. True when zero.</summary>
        public static bool HintZero(Control control, object value, string message, EventArgs e)
        {
            if (xzSqlAnalysis.getValue(value) != 0m) return false;
            MessageBoxEx.WarnMessage(message);
            control?.Focus();
            Stop(e);
            return true;
        }
        private static void Stop(EventArgs e)
        {
            e?.GetType().GetProperty("isExec")?.SetValue(e, false);
        }
    }

    /// <summary>The host's print renderer stand-in: it counts what it renders and shows the bill's fields.</summary>
    public static class xzPrintRenderer
    {
        public static int Rendered { get; private set; }
        internal static void Render(xzBindingSourceMaster source, xzPrintMode mode)
        {
            Rendered++;
            if (xzModal.MessageShown != null) return;
            DataRowView row = (DataRowView)source.Current;
            var text = new StringBuilder();
            foreach (DataColumn c in row.Row.Table.Columns) text.AppendLine(c.ColumnName + ": " + row[c.ColumnName]);
            MessageBox.Show(text.ToString(), mode == xzPrintMode.View ? "打印预览" : "打印");
        }
    }
}
