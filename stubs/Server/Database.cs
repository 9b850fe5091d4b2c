// Stand-in for the maker's application server: its data. One in-memory DataSet read from
// stubs/Database.xml (tables with typed columns and sample rows, and the host's module definitions).
// Data lives for the run; the file is never written.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using XzzLibrary.Source;

namespace XzzLibrary.Server
{
    public class Database
    {
        public DataSet Data { get; } = new DataSet("Database");
        /// <summary>The data the host loaded, for the helpers that the boards create without it.</summary>
        public static Database Current { get; private set; }

        /// <summary>Reads &lt;Table name columns="Col,Col:Type,..."&gt;&lt;Row Col="value" .../&gt;&lt;/Table&gt; elements.</summary>
        public static Database Load(string path)
        {
            var db = new Database();
            foreach (XElement t in XDocument.Load(path).Root.Elements("Table"))
            {
                var table = db.Data.Tables.Add((string)t.Attribute("name"));
                foreach (string spec in ((string)t.Attribute("columns")).Split(','))
                {
                    string[] p = spec.Trim().Split(':');
                    table.Columns.Add(p[0], p.Length > 1 ? Type.GetType("System." + p[1]) : typeof(string));
                }
                foreach (XElement r in t.Elements("Row"))
                {
                    DataRow row = table.NewRow();
                    foreach (XAttribute a in r.Attributes())
                        row[a.Name.LocalName] = Convert.ChangeType(a.Value, table.Columns[a.Name.LocalName].DataType, CultureInfo.InvariantCulture);
                    table.Rows.Add(row);
                }
            }
            db.Data.AcceptChanges();
            return Current = db;
        }

        public DataTable Table(string name)
        {
            DataTable table = Data.Tables[name];
            if (table == null) throw new InvalidOperationException("服务器没有数据表 " + name);
            return table;
        }

        /// <summary>Queries the server computes from several tables, by name (each module's server registers its own).</summary>
        public static readonly Dictionary<string, Func<Database, DataTable>> Queries = new Dictionary<string, Func<Database, DataTable>>();

        /// <summary>A copy of the table's rows that meet the filter; a server view (ServerView) reads its base table or query, a query computes its rows.</summary>
        public DataTable Select(string name, string filter)
        {
            Func<Database, DataTable> query;
            if (Queries.TryGetValue(name, out query))
            {
                DataTable rows = query(this);
                rows.TableName = name;
                rows.DefaultView.RowFilter = filter;
                return rows.DefaultView.ToTable(name);
            }
            DataRow view = Data.Tables.Contains(name) ? null : Table("ServerView").Select(string.Format("Name = '{0}'", name.Replace("'", "''"))).FirstOrDefault();
            string where = string.Join(" and ", new[] { view?["Filter"] as string, filter }.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => "(" + f + ")"));
            DataTable copy;
            if (view != null) copy = Select((string)view["BaseTable"], where);
            else
            {
                DataTable table = Table(name);
                copy = table.Clone();
                foreach (DataRow row in table.Select(where == "" ? null : where)) copy.ImportRow(row);
            }
            copy.TableName = name;
            copy.AcceptChanges();
            return copy;
        }

        /// <summary>A server view with arguments: its filter's {0}, {1} ... take them, quoted.</summary>
        public DataTable View(string name, object[] args)
        {
            DataRow view = Table("ServerView").Select(string.Format("Name = '{0}'", name.Replace("'", "''"))).First();
            string filter = string.Format((string)view["ArgFilter"], args.Select(a => Convert.ToString(a).Replace("'", "''")).ToArray());
            return Select(name, filter);
        }

        /// <summary>A host setting by name, or null.</summary>
        public string Setting(string name)
        {
            DataRow row = Table("Setting").Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Name"] == name);
            return row == null ? null : (string)row["Value"];
        }

        /// <summary>The first module shown on a board class, or null.</summary>
        public string ModuleOfBoard(string boardClass)
        {
            return Table("Module").Select(string.Format("BoardClass = '{0}'", Convert.ToString(boardClass).Replace("'", "''"))).Select(r => (string)r["ModuleName"]).FirstOrDefault();
        }

        public IEnumerable<string> Modules() { return Table("Module").Rows.Cast<DataRow>().Select(r => (string)r["ModuleName"]); }

        public DataRow Module(string name)
        {
            DataRow[] rows = Table("Module").Select(string.Format("ModuleName = '{0}'", name.Replace("'", "''")));
            if (rows.Length == 0) throw new InvalidOperationException("没有模块 " + name);
            return rows[0];
        }

        /// <summary>The module's definition rows in another definition table (those of the module it is defined as).</summary>
        public DataRow[] ModuleRows(string table, string module)
        {
            string definedAs = Module(module)["DefinedAs"] as string ?? module;
            return Table(table).Select(string.Format("ModuleName = '{0}'", definedAs.Replace("'", "''")));
        }

        /// <summary>The user's login info, or null when there is no such user.</summary>
        public xzLoginInfo Login(string user)
        {
            DataRow row = Table("Users").Select(string.Format("UserCode = '{0}'", user.Replace("'", "''"))).FirstOrDefault();
            if (row == null) return null;
            return new xzLoginInfo
            {
                LoginUser = (string)row["UserCode"], LoginUserName = Convert.ToString(row["UserName"]),
                LoginEmployeeNo = Convert.ToString(row["EmployeeNo"]), LoginEmployeeName = Convert.ToString(row["EmployeeName"])
            };
        }

        /// <summary>The next bill number in the style "yyMMdd???": the date part, then the next free number.</summary>
        public string NextBillNo(string tableName, string key, string style, DateTime time)
        {
            style = string.IsNullOrEmpty(style) ? "yyMMdd???" : style;
            int digits = style.Count(c => c == '?');
            string format = style.Replace("?", "");
            string prefix = format.Length == 0 ? "" : time.ToString(format, CultureInfo.InvariantCulture);
            int next = Table(tableName).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[key]))
                .Where(k => k.StartsWith(prefix) && k.Length == prefix.Length + digits)
                .Select(k => { int n; return int.TryParse(k.Substring(prefix.Length), out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1;
            return prefix + next.ToString(new string('0', digits));
        }

        /// <summary>Replaces the stored rows whose key column holds the key by the client's rows that do.</summary>
        public void SaveRows(DataTable client, string keyColumn, object key)
        {
            DataTable table = Table(client.TableName);
            string filter = string.Format("{0} = '{1}'", keyColumn, Convert.ToString(key).Replace("'", "''"));
            foreach (DataRow row in table.Select(filter)) table.Rows.Remove(row);
            foreach (DataRow row in client.Select(filter)) table.ImportRow(row);
            table.AcceptChanges();
        }

        public void DeleteRows(string tableName, string keyColumn, object key)
        {
            DataTable table = Table(tableName);
            foreach (DataRow row in table.Select(string.Format("{0} = '{1}'", keyColumn, Convert.ToString(key).Replace("'", "''"))))
                table.Rows.Remove(row);
        }

        /// <summary>The rights of a user, as the server sends them: one "module:key,key" line per module.</summary>
        public byte[] Popedom(string user)
        {
            var text = new StringBuilder();
            foreach (DataRow row in Table("UserPopedom").Select(string.Format("UserCode = '{0}'", Convert.ToString(user).Replace("'", "''"))))
                text.Append(row["ModuleName"]).Append(':').Append(row["PopedomKeys"]).Append('\n');
            return Encoding.UTF8.GetBytes(text.ToString());
        }
    }
}
