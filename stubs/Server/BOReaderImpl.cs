// Stand-in for the ERP server's generic table reader service (Ice.Contracts.BOReaderSvcContract, Ice.Proxy.Lib.BOReaderImpl) over the in-memory store.
using System;
using System.Data;
using System.Linq;
using Erp.Stubs;

namespace Ice.Contracts
{
    public interface BOReaderSvcContract
    {
    }
}

namespace Ice.Proxy.Lib
{
    public class BOReaderImpl : Epicor.ServiceModel.Channels.ImplBase<Ice.Contracts.BOReaderSvcContract>
    {
        /// <summary>
        /// The rows of the session company in the store table named last in tableName
        /// ("Erp:BO:PlantConfCtrl") that match whereClause (a DataView filter), with the columns named
        /// in the comma-separated columnList (all when empty), as one table of a new DataSet.
        /// </summary>
        public DataSet GetRows(string tableName, string whereClause, string columnList)
        {
            var name = tableName.Substring(tableName.LastIndexOf(':') + 1);
            var table = ServerStore.Data.Tables[name] ?? throw new ArgumentException("Unknown table " + tableName + ".");
            var filter = table.Columns.Contains("Company") ? ServerStore.Where("Company", Session?.CompanyID ?? string.Empty) : string.Empty;
            if (!string.IsNullOrWhiteSpace(whereClause))
            {
                filter = filter.Length == 0 ? whereClause : filter + " AND (" + whereClause + ")";
            }
            var view = new DataView(table, filter, string.Empty, DataViewRowState.CurrentRows);
            var columns = (columnList ?? string.Empty).Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
            var result = new DataSet();
            result.Tables.Add(columns.Length == 0 ? view.ToTable(name) : view.ToTable(name, false, columns));
            return result;
        }
    }
}
