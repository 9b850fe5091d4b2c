// Stand-in for the maker's application server: the finance boards' verifications, computed from the
// server's data. Expenses allocated to production orders (uiFinOutlayAssign, undone by
// uiFinOutlayAssignUn) are recorded under an AssignNo in OutlayAssign (order side) and
// OutlayAssignSource (expense side); expenses spread over stock-in rows (uiFinStockInVerification,
// undone by uiFinStockInVerificationUn) in StockInAssign, from which the expense bills' balances are computed; invoices and bills are linked by their numbers.
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace XzzLibrary.Server
{
    internal static class FinServer
    {
        /// <summary>Expense lines with a balance left to allocate; CurrMoney is pre-filled with it.</summary>
        internal static DataTable OutlayQuery(Database db)
        {
            var rows = new DataTable();
            foreach (string c in "BillNo,RowNo,ShopCode,ProjectCode,ProjectName".Split(',')) rows.Columns.Add(c, c == "RowNo" ? typeof(int) : typeof(string));
            foreach (string c in "SumMoney,OutlayMoney,CurrMoney".Split(',')) rows.Columns.Add(c, typeof(decimal));
            foreach (DataRow line in db.Table("FinOutlayDetail").Rows)
            {
                decimal balance = Money(line["SumMoney"]) - Money(line["OutlayMoney"]);
                DataRow bill = db.Table("FinOutlay").Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(line["BillNo"]))).Single();
                if (balance > 0) rows.Rows.Add(line["BillNo"], line["RowNo"], bill["ShopCode"], line["ProjectCode"], line["ProjectName"], line["SumMoney"], Money(line["OutlayMoney"]), balance);
            }
            return rows;
        }

        /// <summary>The cost rows of open planting orders, with the order's planned, cumulative (Σ added) and average (mean in the ground) acreage.</summary>
        internal static DataTable BillQuery(Database db)
        {
            var rows = new DataTable();
            foreach (string c in "BillNo,ShopCode,CostItem,CostItemName".Split(',')) rows.Columns.Add(c);
            foreach (string c in "AreaNumber,AreaTotal,AreaAvg,CurrMoney".Split(',')) rows.Columns.Add(c, typeof(decimal));
            foreach (DataRow order in db.Table("ProducePlan").Select("PlanKind in ('Dictate', 'Initial') and ProductState = '未完成'"))
            {
                DataRow[] registers = db.Table("PlantRegister").Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(order["BillNo"])));
                decimal total = registers.Sum(r => Money(r["AreaAdd"]));
                decimal average = registers.Length == 0 ? 0m : registers.Average(r => Money(r["AreaNow"]));
                foreach (DataRow cost in db.Table("ProducePlanCost").Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(order["BillNo"]))))
                    rows.Rows.Add(order["BillNo"], order["ShopCode"], cost["CostItem"], cost["CostItemName"], Money(order["AreaNumber"]), total, average, 0m);
            }
            return rows;
        }

        /// <summary>True: each expense line's CurrMoney is added to its OutlayMoney and each order row's CurrMoney becomes pending cost (ImputMoeny).
        /// False: the allocations of the rows sent are taken back whole.</summary>
        internal static void Assign(ServerSked server, Hashtable tables, bool state)
        {
            Database db = server.Database;
            DataTable orders = db.Table("OutlayAssign"), sources = db.Table("OutlayAssignSource");
            if (state)
            {
                string assignNo = db.NextBillNo("OutlayAssign", "AssignNo", "yyMMdd???", DateTime.Now);
                foreach (DataRow row in ((DataTable)tables["Outlay"]).Rows.Cast<DataRow>().Where(r => Money(r["CurrMoney"]) != 0))
                {
                    Line(db, row["BillNo"], row["RowNo"])["OutlayMoney"] = Money(Line(db, row["BillNo"], row["RowNo"])["OutlayMoney"]) + Money(row["CurrMoney"]);
                    sources.Rows.Add(assignNo, row["BillNo"], row["RowNo"], row["CurrMoney"]);
                }
                foreach (DataRow row in ((DataTable)tables["Bill"]).Rows.Cast<DataRow>().Where(r => Money(r["CurrMoney"]) != 0))
                {
                    Cost(db, row["BillNo"], row["CostItem"])["ImputMoeny"] = Money(Cost(db, row["BillNo"], row["CostItem"])["ImputMoeny"]) + Money(row["CurrMoney"]);
                    orders.Rows.Add(assignNo, row["ShopCode"], row["CostItem"], row["BillNo"], row["CurrMoney"]);
                }
            }
            else
            {
                foreach (object assignNo in ((DataTable)tables["OutlayAssign"]).Rows.Cast<DataRow>().Select(r => r["AssignNo"]).Distinct().ToList())
                {
                    string filter = string.Format("AssignNo = '{0}'", ProducePlanServer.Quote(assignNo));
                    foreach (DataRow row in sources.Select(filter))
                    {
                        DataRow line = Line(db, row["BillNo"], row["RowNo"]);
                        line["OutlayMoney"] = Money(line["OutlayMoney"]) - Money(row["Money"]);
                        sources.Rows.Remove(row);
                    }
                    foreach (DataRow row in orders.Select(filter))
                    {
                        DataRow cost = Cost(db, row["OrderBillNo"], row["CostItem"]);
                        cost["ImputMoeny"] = Money(cost["ImputMoeny"]) - Money(row["Money"]);
                        orders.Rows.Remove(row);
                    }
                }
            }
            db.Data.AcceptChanges();
        }

        /// <summary>Reconciliation: links the invoice with the bill (true), neither of them reconciled yet, or unlinks them (false).</summary>
        internal static void Reconcile(ServerSked server, Hashtable tables, bool state)
        {
            var invoice = tables["Invoice"] as DataTable;
            var bill = tables["Bill"] as DataTable;
            if (invoice == null || bill == null || invoice.Rows.Count != 1 || bill.Rows.Count != 1)
                throw new InvalidOperationException("勾稽需要发票和单据各一笔！");
            Database db = server.Database;
            object invoiceNo = invoice.Rows[0]["BillNo"], billNo = bill.Rows[0]["BillNo"];
            DataRow invoiceRow = Row(db, "Invoice", "BillNo", invoiceNo), billRow = Row(db, "PurchaseBill", "BillNo", billNo);
            if (state && invoiceRow["VerificationBill"] != DBNull.Value)
                throw new InvalidOperationException(string.Format("发票[{0}]已经勾稽，不能再次勾稽！", invoiceNo));
            if (state && billRow["InvoiceNo"] != DBNull.Value)
                throw new InvalidOperationException(string.Format("单据[{0}]已经勾稽，不能再次勾稽！", billNo));
            invoiceRow["VerificationBill"] = state ? billNo : DBNull.Value;
            billRow["InvoiceNo"] = state ? invoiceNo : DBNull.Value;
            db.Data.AcceptChanges();
        }

        /// <summary>Stock-in rows with each row's share of its shop's number and money (percent) and no amount yet.</summary>
        internal static DataTable StockInQuery(Database db)
        {
            DataTable rows = db.Select("StorStockIn", null);
            rows.Columns.Add("NumberRate", typeof(decimal));
            rows.Columns.Add("SumMoneyRate", typeof(decimal));
            rows.Columns.Add("TempMoney", typeof(decimal));
            foreach (DataRow row in rows.Rows)
            {
                DataRow[] shop = rows.Select(string.Format("ShopCode = '{0}'", ProducePlanServer.Quote(row["ShopCode"])));
                row["NumberRate"] = Money(row["Number"]) / shop.Sum(r => Money(r["Number"])) * 100;
                row["SumMoneyRate"] = Money(row["SumMoney"]) / shop.Sum(r => Money(r["SumMoney"])) * 100;
                row["TempMoney"] = 0m;
            }
            return rows;
        }

        /// <summary>The expense bills: SumMoney the sum of a bill's lines, AssignMoney what stock-in allocations took from it, CurrMoney the rest.</summary>
        internal static DataTable OutlayBillQuery(Database db)
        {
            var rows = new DataTable();
            foreach (string c in "BillNo,ShopCode".Split(',')) rows.Columns.Add(c);
            foreach (string c in "SumMoney,CurrMoney,AssignMoney".Split(',')) rows.Columns.Add(c, typeof(decimal));
            foreach (DataRow bill in db.Table("FinOutlay").Rows)
            {
                string filter = string.Format("BillNo = '{0}'", ProducePlanServer.Quote(bill["BillNo"]));
                decimal sum = db.Table("FinOutlayDetail").Select(filter).Sum(r => Money(r["SumMoney"]));
                decimal assigned = db.Table("StockInAssign").Select(filter + " and Kind = 'OutlayBill'").Sum(r => Money(r["Money"]));
                rows.Rows.Add(bill["BillNo"], bill["ShopCode"], sum, sum - assigned, assigned);
            }
            return rows;
        }

        /// <summary>True: each expense bill's CurrMoney, no more than is left on it, is recorded as allocated and each stock-in
        /// row's TempMoney is added to its cost; the other entries (ShopCount, LoginInfo) are not tables. False: the
        /// allocations of the rows sent are taken back whole.</summary>
        internal static void StockIn(ServerSked server, Hashtable tables, bool state)
        {
            Database db = server.Database;
            DataTable records = db.Table("StockInAssign");
            if (state)
            {
                DataRow[] bills = ((DataTable)tables["OutlayBill"]).Rows.Cast<DataRow>().Where(r => Money(r["CurrMoney"]) != 0).ToArray();
                DataTable left = OutlayBillQuery(db);
                foreach (DataRow row in bills)
                {
                    decimal rest = left.Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(row["BillNo"]))).Sum(r => Money(r["CurrMoney"]));
                    if (Money(row["CurrMoney"]) > rest)
                        throw new InvalidOperationException(string.Format("费用单[{0}]可分配金额只剩{1}，不能分配{2}！", row["BillNo"], rest, Money(row["CurrMoney"])));
                }
                string assignNo = db.NextBillNo("StockInAssign", "AssignNo", "yyMMdd???", DateTime.Now);
                foreach (DataRow row in bills)
                    records.Rows.Add(assignNo, "OutlayBill", row["ShopCode"], row["BillNo"], null, row["CurrMoney"]);
                foreach (DataRow row in ((DataTable)tables["StorStockIn"]).Rows.Cast<DataRow>().Where(r => Money(r["TempMoney"]) != 0))
                {
                    Allocate(db, row["BillNo"], row["RowNo"], Money(row["TempMoney"]));
                    records.Rows.Add(assignNo, "StorStockIn", row["ShopCode"], row["BillNo"], row["RowNo"], row["TempMoney"]);
                }
            }
            else
            {
                foreach (object assignNo in ((DataTable)tables["StockInAssign"]).Rows.Cast<DataRow>().Select(r => r["AssignNo"]).Distinct().ToList())
                    foreach (DataRow record in records.Select(string.Format("AssignNo = '{0}'", ProducePlanServer.Quote(assignNo))))
                    {
                        if ((string)record["Kind"] == "StorStockIn") Allocate(db, record["BillNo"], record["RowNo"], -Money(record["Money"]));
                        records.Rows.Remove(record);
                    }
            }
            db.Data.AcceptChanges();
        }

        /// <summary>A stock-in row's cost grows (an expense bill's allocation is its record).</summary>
        private static void Allocate(Database db, object billNo, object rowNo, decimal money)
        {
            DataRow row = db.Table("StorStockIn").Select(string.Format("BillNo = '{0}' and RowNo = {1}", ProducePlanServer.Quote(billNo), Convert.ToInt32(rowNo))).Single();
            row["CostMoney"] = Money(row["CostMoney"]) + money;
        }

        private static DataRow Row(Database db, string table, string key, object value)
        {
            return db.Table(table).Select(string.Format("{0} = '{1}'", key, ProducePlanServer.Quote(value))).Single();
        }

        private static DataRow Line(Database db, object billNo, object rowNo)
        {
            return db.Table("FinOutlayDetail").Select(string.Format("BillNo = '{0}' and RowNo = {1}", ProducePlanServer.Quote(billNo), Convert.ToInt32(rowNo))).Single();
        }

        private static DataRow Cost(Database db, object billNo, object costItem)
        {
            return db.Table("ProducePlanCost").Select(string.Format("BillNo = '{0}' and CostItem = '{1}'", ProducePlanServer.Quote(billNo), ProducePlanServer.Quote(costItem))).First();
        }

        internal static decimal Money(object value) { return XzzLibrary.Source.xzSqlAnalysis.getValue(value); }
    }
}
