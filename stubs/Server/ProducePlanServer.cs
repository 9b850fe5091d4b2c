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
                        .Where(t => t.Columns.Contains("SrcBillNo") && t.Columns.Contains("BillNo") && t.TableName != server.MasterTable)
                        .SelectMany(t => t.Select(string.Format("SrcBillNo = '{0}'", billNo.Replace("'", "''")))).FirstOrDefault();
                    if (user != null) throw new InvalidOperationException(string.Format("单据[{0}]已被单据[{1}]引用，不能删除！", billNo, user["BillNo"]));
                    break;
                case 10: // the cost items that a bill must keep
                    result[0] = new ArrayList(db.Table("DatumProduceCost").Select("IsFixed = true").Select(r => (string)r["TheCode"]).ToList());
                    break;
                default:
                    throw new InvalidOperationException("服务器不处理请求 " + code);
            }
            return result;
        }
    }
}
