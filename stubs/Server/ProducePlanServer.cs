// Stand-in for the maker's application server: the requests of the production plan board
// (uiProducePlan), each computed from the server's data.
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace XzzLibrary.Server
{
    internal static class ProducePlanServer
    {
        internal static Hashtable Request(ServerSked server, Hashtable param, int code)
        {
            Database db = server.Database;
            var result = new Hashtable();
            switch (code)
            {
                case 1: // may the bill be deleted: not once a later bill was drawn from it
                    string billNo = Convert.ToString(param[0]);
                    DataRow user = db.Data.Tables.Cast<DataTable>()
                        .Where(t => t.Columns.Contains("SrcBillNo") && t.Columns.Contains("BillNo"))
                        .SelectMany(t => t.Select(string.Format("SrcBillNo = '{0}' and BillNo <> '{0}'", Quote(billNo)))).FirstOrDefault();
                    if (user != null) throw new InvalidOperationException(string.Format("单据[{0}]已被单据[{1}]引用，不能修改或删除！", billNo, user["BillNo"]));
                    break;
                case 3: // is the batch already on another planting order
                    result[0] = db.Table("ProducePlan").Select(string.Format("BillNo <> '{0}' and TheBatch = '{1}' and PlanKind in ('Dictate', 'Initial')",
                        Quote(param[0]), Quote(param[3]))).Length > 0;
                    break;
                case 4: // has the order been worked on (registrations or output), with the question to ask
                    string order = Convert.ToString(param["BillNo"]);
                    bool worked = Registrations(db, order) > 0 || db.Table("ProducePlan").Select(string.Format("BillNo = '{0}' and FinishNumber > 0", Quote(order))).Length > 0;
                    result["isFinish"] = worked;
                    result["strMsg"] = worked ? string.Format("指令单[{0}]已有种植登记或产出，确定继续吗？", order) : "";
                    break;
                case 9: // the work steps and cost rows of a source bill, or null
                    string source = Quote(param[0]);
                    if (db.Table("ProducePlan").Select(string.Format("BillNo = '{0}'", source)).Length == 0) return null;
                    result[0] = db.Select("ProducePlanFlow", string.Format("BillNo = '{0}'", source));
                    result[1] = db.Select("ProducePlanCost", string.Format("BillNo = '{0}'", source));
                    break;
                case 22: // does the order have planting registrations
                    result[0] = Registrations(db, Convert.ToString(param["BillNo"])) > 0;
                    break;
                case 0: // may the order be split into these parts
                    Split(db, param, false);
                    break;
                case 2: // split: one new order per part, with its acreage and the source's rows scaled by its share
                    return Split(db, param, true);
                case 10: // the cost items that a bill must keep
                    result[0] = new ArrayList(db.Table("DatumProduceCost").Select("IsFixed = true").Select(r => (string)r["TheCode"]).ToList());
                    break;
                default:
                    throw new InvalidOperationException("服务器不处理请求 " + code);
            }
            return result;
        }

        /// <summary>Request: 0 the parts (index → {percent, acreage}), 1 the order, 2 its new UseState, 4 date, 5 remark, 8 server time.</summary>
        private static Hashtable Split(Database db, Hashtable param, bool execute)
        {
            string billNo = Convert.ToString(param[1]);
            DataTable plans = db.Table("ProducePlan");
            DataRow source = plans.Select(string.Format("BillNo = '{0}'", Quote(billNo))).FirstOrDefault();
            if (source == null) throw new InvalidOperationException(string.Format("指令单[{0}]不存在！", billNo));
            if (hy001Common.BitTermMath.GetBitTrue(source["UseState"] as int? ?? 0, 4)) throw new InvalidOperationException(string.Format("指令单[{0}]已经拆分，不能再次拆分！", billNo));
            var parts = (Hashtable)param[0];
            decimal area = Enumerable.Range(0, parts.Count).Sum(i => ((decimal[])parts[i])[1]);
            if (area != (decimal)source["AreaNumber"]) throw new InvalidOperationException(string.Format("拆分亩数之和[{0}]与指令单亩数[{1}]不符！", area, source["AreaNumber"]));
            var result = new Hashtable();
            if (!execute) return result;
            for (int i = 0; i < parts.Count; i++)
            {
                decimal[] part = (decimal[])parts[i];
                decimal share = part[0] / 100;
                DataRow row = plans.NewRow();
                row.ItemArray = source.ItemArray;
                string newNo = db.NextBillNo("ProducePlan", "BillNo", "yyMMdd???", (DateTime)param[8]);
                row["BillNo"] = newNo;
                row["SrcBillNo"] = billNo;
                row["TheBatch"] = source["TheBatch"] + "-" + (i + 1);
                row["TheDate"] = DateTime.Parse(Convert.ToString(param[4])).Date;
                row["Remark"] = param[5];
                row["AreaNumber"] = row["PlanAreaNumber"] = part[1];
                foreach (string money in new[] { "PlanSumMoney", "PlanNumber", "SumMoney" }) row[money] = Scaled(source[money], share);
                row["TheState"] = row["UseState"] = row["PrintCount"] = 0;
                plans.Rows.Add(row);
                foreach (string detail in new[] { "ProducePlanFlow", "ProducePlanCost" })
                {
                    DataTable table = db.Table(detail);
                    foreach (DataRow r in table.Select(string.Format("BillNo = '{0}'", Quote(billNo))))
                    {
                        DataRow copy = table.NewRow();
                        copy.ItemArray = r.ItemArray;
                        copy["BillNo"] = newNo;
                        foreach (string money in new[] { "PlanSumMoney", "SumMoney" })
                            if (table.Columns.Contains(money)) copy[money] = Scaled(r[money], share);
                        table.Rows.Add(copy);
                    }
                }
                result[i] = newNo;
            }
            source["UseState"] = param[2];
            db.Data.AcceptChanges();
            return result;
        }

        /// <summary>Production plans, each with the acreage left (LastAreaNumber): its acreage less that of the planting orders drawn from it.</summary>
        internal static DataTable PlanQuery(Database db)
        {
            DataTable plans = db.Select("ProducePlan", "PlanKind = 'Plan'");
            foreach (DataRow plan in plans.Rows)
                plan["LastAreaNumber"] = FinServer.Money(plan["AreaNumber"]) - db.Table("ProducePlan")
                    .Select(string.Format("PlanKind in ('Dictate', 'Initial') and SrcBillNo = '{0}'", Quote(plan["BillNo"]))).Sum(r => FinServer.Money(r["AreaNumber"]));
            return plans;
        }

        private static object Scaled(object value, decimal share) { return value == DBNull.Value ? value : Math.Round((decimal)value * share, 2); }

        internal static string Quote(object value) { return Convert.ToString(value).Replace("'", "''"); }

        internal static int Registrations(Database db, string billNo)
        {
            return db.Table("PlantRegister").Select(string.Format("BillNo = '{0}'", Quote(billNo))).Length;
        }
    }
}
