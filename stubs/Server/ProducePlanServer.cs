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
                    if (user != null) throw new InvalidOperationException(string.Format("单据[{0}]已被单据[{1}]引用，不能删除！", billNo, user["BillNo"]));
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
                case 10: // the cost items that a bill must keep
                    result[0] = new ArrayList(db.Table("DatumProduceCost").Select("IsFixed = true").Select(r => (string)r["TheCode"]).ToList());
                    break;
                default:
                    throw new InvalidOperationException("服务器不处理请求 " + code);
            }
            return result;
        }

        internal static string Quote(object value) { return Convert.ToString(value).Replace("'", "''"); }

        internal static int Registrations(Database db, string billNo)
        {
            return db.Table("PlantRegister").Select(string.Format("BillNo = '{0}'", Quote(billNo))).Length;
        }
    }
}
