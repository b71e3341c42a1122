/*
 * Posts the procedure command through an ApiHelper built from the shared server address and
 * token-refresh helper, then turns each returned field dictionary into one row of a DataTable
 * named after the procedure.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// Runs a stored procedure of the ERP database on the server (Api/DataBase/ExecuteDataTableProcedure) and hands
    /// back its rows as a table, one column per field the server returns.
    /// </summary>
    public static class DataBase
    {
        public static async Task<DataTable> ExecuteDataTableProcedure(SPCommand vCommand)
        {
            ApiHelper vApi = new ApiHelper(CommonValues.ApiServer, CommonValues.TokenRefreshHelper);
            OperationReVal<List<Dictionary<string, object>>> vReply =
                await vApi.PostAsync<OperationReVal<List<Dictionary<string, object>>>>("Api/DataBase/ExecuteDataTableProcedure", vCommand);

            DataTable vTable = new DataTable(vCommand.ProcedureName);
            // A null reply or a null value list gives an empty table with no columns rather than
            // null, so callers can always read Rows.
            if (vReply == null || vReply.Val == null)
            {
                return vTable;
            }
            foreach (Dictionary<string, object> vFields in vReply.Val)
            {
                foreach (string vName in vFields.Keys)
                {
                    // Columns are added as rows reveal new keys, all typed object. A key first
                    // seen in a later row leaves the earlier rows holding DBNull in that column.
                    if (!vTable.Columns.Contains(vName))
                    {
                        vTable.Columns.Add(vName, typeof(object));
                    }
                }
                DataRow vRow = vTable.NewRow();
                foreach (KeyValuePair<string, object> vField in vFields)
                {
                    // Null values are stored as DBNull, which is how DataRow marks missing data.
                    vRow[vField.Key] = vField.Value ?? System.DBNull.Value;
                }
                vTable.Rows.Add(vRow);
            }
            return vTable;
        }
    }
}
