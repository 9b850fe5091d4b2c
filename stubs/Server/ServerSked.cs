// Stand-in for the maker's application server: the server object a board talks to. One object per
// module; a module's request codes are answered by the handler its board class registers, computed
// from the data. A refusal is an exception with the message the board shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using XzzLibrary.Source;

namespace XzzLibrary.Server
{
    public class ServerSked : IServerSkedUserExecEx, IServerSkedVerification, IServerSkedDatabase, IServerSkedUser
    {
        /// <summary>Request handlers by board class: (server, request, code) → answer.</summary>
        public static readonly Dictionary<string, Func<ServerSked, Hashtable, int, Hashtable>> Requests = new Dictionary<string, Func<ServerSked, Hashtable, int, Hashtable>>();
        /// <summary>Verification handlers by board class: (server, tables, state).</summary>
        public static readonly Dictionary<string, Action<ServerSked, Hashtable, bool>> Verifications = new Dictionary<string, Action<ServerSked, Hashtable, bool>>();

        static ServerSked()
        {
            Requests["uiProducePlan"] = ProducePlanServer.Request;
            Requests["uiProduceDictateInitial"] = ProducePlanServer.Request;
            Requests["uiProduceReapPlan"] = ProduceReapPlanServer.Request;
            Requests["uiProducePlanOtherCost"] = ProducePlanOtherCostServer.Request;
            Requests["uiProduceDealDictate"] = ProduceDealServer.DictateRequest;
            Requests["uiProduceDealCost"] = ProduceDealServer.CostRequest;
            Verifications["uiFinOutlayAssign"] = FinServer.Assign;
            Verifications["uiFinOutlayAssignUn"] = FinServer.Assign;
            Verifications["uiFinOutlayVerification"] = FinServer.Reconcile;
            Verifications["uiFinStockInVerification"] = FinServer.StockIn;
            Verifications["uiFinStockInVerificationUn"] = FinServer.StockIn;
            Database.Queries["OutlayLine"] = FinServer.OutlayQuery;
            Database.Queries["OrderCost"] = FinServer.BillQuery;
            Database.Queries["StockInRows"] = FinServer.StockInQuery;
            Database.Queries["OutlayBill"] = FinServer.OutlayBillQuery;
            Database.Queries["DatumProducePlan"] = ProducePlanServer.PlanQuery;
            Database.Queries["OrderCostRows"] = ProduceDealServer.OrderCostRows;
        }

        public ServerSked(Database database, string module)
        {
            Database = database;
            Module = module;
            DataRow definition = database.Module(module);
            Board = (string)definition["BoardClass"];
        }

        public Database Database { get; private set; }
        public string Module { get; private set; }
        public string Board { get; private set; }

        public Hashtable getUserHashtable(Hashtable param, int mode, object remotingParam)
        {
            Func<ServerSked, Hashtable, int, Hashtable> handler;
            if (!Requests.TryGetValue(Board, out handler)) throw new InvalidOperationException("服务器不处理请求 " + mode);
            return handler(this, param, mode);
        }

        public void VerificationDeal(Hashtable tables, bool verificationState, object remotingParam)
        {
            Action<ServerSked, Hashtable, bool> handler;
            if (!Verifications.TryGetValue(Board, out handler)) throw new InvalidOperationException("服务器不处理勾稽");
            handler(this, tables, verificationState);
        }

        /// <summary>The module's table view items (Name, CommandText, FieldMap).</summary>
        public object GetTableParams(string moduleName, object remotingParam)
        {
            DataTable items = Database.Table("ModuleTableView").Clone();
            foreach (DataRow row in Database.ModuleRows("ModuleTableView", moduleName)) items.ImportRow(row);
            return items;
        }

        public DataTable GetDataTable(string commandText, object remotingParam) { return Database.Select(commandText, null); }

        public byte[] LoadPopedom(string loginUser, bool flag, object remotingParam) { return Database.Popedom(loginUser); }

        /// <summary>Stores the master's bill with this key and its detail rows.</summary>
        public void SaveBill(xzBindingSourceMaster master, object key)
        {
            Database.SaveRows(master.Data.Tables[master.TableName], master.KeyColumn, key);
            foreach (xzBindingSourceDetail d in master.DetailArg)
                if (d.TableName != null) Database.SaveRows(master.Data.Tables[d.TableName], d.KeyColumn, key);
        }

        public void DeleteBill(xzBindingSourceMaster master, object key)
        {
            Database.DeleteRows(master.TableName, master.KeyColumn, key);
            foreach (xzBindingSourceDetail d in master.DetailArg)
                if (d.TableName != null) Database.DeleteRows(d.TableName, d.KeyColumn, key);
        }

        public string NextBillNo(string table, string key, string style, DateTime time) { return Database.NextBillNo(table, key, style, time); }

        /// <summary>The logged actions on a bill of the module.</summary>
        public DataView History(string module, string billNo)
        {
            return new DataView(Database.Table("History"), string.Format("ModuleName = '{0}' and BillNo = '{1}'", module, billNo.Replace("'", "''")), "TheTime", DataViewRowState.CurrentRows);
        }
    }
}
