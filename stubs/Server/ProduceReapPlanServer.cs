// Stand-in for the maker's application server: the requests of the harvest plan board
// (uiProduceReapPlan), computed from the server's data.
using System;
using System.Collections;
using System.Data;

namespace XzzLibrary.Server
{
    internal static class ProduceReapPlanServer
    {
        internal static Hashtable Request(ServerSked server, Hashtable param, int code)
        {
            if (code != 1) throw new InvalidOperationException("服务器不处理请求 " + code);
            // may the plan be copied: not when its shop's plan for today is already drawn up
            DataTable plans = server.Database.Table("ProduceReapPlan");
            DataRow plan = plans.Select(string.Format("BillNo = '{0}'", ProducePlanServer.Quote(param[0])))[0];
            if (plans.Select(string.Format("ShopCode = '{0}' and TheDate = #{1:MM/dd/yyyy}#", ProducePlanServer.Quote(plan["ShopCode"]), DateTime.Today)).Length > 0)
                throw new InvalidOperationException(string.Format("[{0}]今天的采收计划已经拟写，不能复制！", plan["ShopName"]));
            return new Hashtable();
        }
    }
}
