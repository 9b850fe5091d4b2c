// Stand-in for the maker's application server: the requests of the order processing board
// (uiProduceDealDictate) and the cost maintenance board (uiProduceDealCost), computed from the
// server's data. Planting registrations are rows of PlantRegister.
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace XzzLibrary.Server
{
    internal static class ProduceDealServer
    {
        internal static Hashtable DictateRequest(ServerSked server, Hashtable param, int code)
        {
            Database db = server.Database;
            DataTable registers = db.Table("PlantRegister");
            var result = new Hashtable();
            string bill = Convert.ToString(code == 5 ? param["PlanBillNo"] : param[1]);
            switch (code)
            {
                case 100: // the order's farm area and its acreage in the ground now
                    DataRow order = Order(db, bill);
                    var area = new DataTable();
                    area.Columns.Add("FarmArea");
                    area.Columns.Add("FarmAreaName");
                    area.Columns.Add("AreaNow", typeof(decimal));
                    area.Rows.Add(order["FarmArea"], order["FarmAreaName"], AreaNow(db, bill));
                    result[0] = area;
                    break;
                case 101: // store a registration; 0 when its date is not after the last one's
                    DateTime date = DateTime.Parse(Convert.ToString(param[2])).Date;
                    DataRow last = Registrations(db, bill).LastOrDefault();
                    result[0] = last != null && date <= (DateTime)last["TheDate"] ? 0 : 1;
                    if ((int)result[0] == 1)
                        registers.Rows.Add(bill, date, Number(param[3]), Number(param[4]), Number(param[5]), Number(param[6]), Number(param[7]), param[8]);
                    break;
                case 102: // the order's registrations, keyed by BillNo and TheDate
                    DataTable log = registers.Clone();
                    foreach (DataRow r in Registrations(db, bill)) log.ImportRow(r);
                    result[0] = log;
                    break;
                case 103: // how many registrations follow the chosen one
                    result[0] = Registrations(db, bill).Count(r => (DateTime)r["TheDate"] > (DateTime)param[2]);
                    break;
                case 104: // undo the chosen registration
                    foreach (DataRow r in Registrations(db, bill).Where(r => (DateTime)r["TheDate"] == (DateTime)param[2]).ToList()) registers.Rows.Remove(r);
                    break;
                case 5: // must finishing the order be confirmed: it still has acreage in the ground
                    decimal now = AreaNow(db, bill);
                    result["isFinish"] = now > 0;
                    result["strMsg"] = string.Format("指令单[{0}]尚有在地亩数[{1}]，确定完成吗？", bill, now);
                    break;
                case 1: // finish the orders
                case 2: // cancel their finish
                case 3: // their start date becomes their first registration's date
                case 4: // their acreage becomes the acreage in the ground now (orders with registrations)
                    foreach (DataRow selected in ((DataTable)param[0]).Rows)
                    {
                        string no = (string)selected["BillNo"];
                        DataRow row = Order(db, no);
                        DataRow first = Registrations(db, no).FirstOrDefault();
                        if (code == 1 || code == 2) row["ProductState"] = code == 1 ? "完成" : "未完成";
                        else if (code == 3 && first != null) row["TheDate"] = first["TheDate"];
                        else if (code == 4 && first != null) row["AreaNumber"] = AreaNow(db, no);
                    }
                    break;
                default:
                    throw new InvalidOperationException("服务器不处理请求 " + code);
            }
            db.Data.AcceptChanges();
            return result;
        }

        /// <summary>Code 0: each selected order's pending cost of the cost item (param 3) is posted into its cost.</summary>
        internal static Hashtable CostRequest(ServerSked server, Hashtable param, int code)
        {
            if (code != 0) throw new InvalidOperationException("服务器不处理请求 " + code);
            DataTable costs = server.Database.Table("ProducePlanCost");
            foreach (DataRow selected in ((DataTable)param[0]).Rows)
                foreach (DataRow row in costs.Select(string.Format("BillNo = '{0}' and CostItem = '{1}'", ProducePlanServer.Quote(selected["BillNo"]), ProducePlanServer.Quote(param[3]))))
                {
                    row["SumMoney"] = Number(row["SumMoney"]) + Number(row["ImputMoeny"]);
                    row["ImputMoeny"] = 0m;
                }
            costs.AcceptChanges();
            return new Hashtable();
        }

        /// <summary>The cost rows of the production orders (planting and initial orders), which cost maintenance lists.</summary>
        internal static DataTable OrderCostRows(Database db)
        {
            DataTable rows = db.Table("ProducePlanCost").Clone();
            foreach (DataRow order in db.Table("ProducePlan").Select("PlanKind in ('Dictate', 'Initial')"))
                foreach (DataRow cost in db.Table("ProducePlanCost").Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(order["BillNo"]))))
                    rows.ImportRow(cost);
            return rows;
        }

        private static DataRow Order(Database db, string bill)
        {
            return db.Table("ProducePlan").Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(bill))).Single();
        }

        private static DataRow[] Registrations(Database db, string bill)
        {
            return db.Table("PlantRegister").Rows.Cast<DataRow>().Where(r => (string)r["BillNo"] == bill).OrderBy(r => (DateTime)r["TheDate"]).ToArray();
        }

        private static decimal AreaNow(Database db, string bill)
        {
            DataRow last = Registrations(db, bill).LastOrDefault();
            return last == null ? 0m : Number(last["AreaNow"]);
        }

        private static decimal Number(object value) { return XzzLibrary.Source.xzSqlAnalysis.getValue(value); }
    }
}
