// Stand-in for the maker's application server: the requests of the cost item board
// (uiProducePlanOtherCost), computed from the server's data.
using System;
using System.Collections;

namespace XzzLibrary.Server
{
    internal static class ProducePlanOtherCostServer
    {
        internal static Hashtable Request(ServerSked server, Hashtable param, int code)
        {
            string filter;
            switch (code)
            {
                case 0: filter = "ProducePlanCost:CostItem"; break; // is the item used on a bill's cost row
                case 1: filter = "DatumProduceCost:TheCode"; break; // is an item with this code stored
                default: throw new InvalidOperationException("服务器不处理请求 " + code);
            }
            string[] where = filter.Split(':');
            var result = new Hashtable();
            result[0] = server.Database.Table(where[0]).Select(string.Format("{0} = '{1}'", where[1], ProducePlanServer.Quote(param[0]))).Length > 0;
            return result;
        }
    }
}
