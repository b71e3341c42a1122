namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// A stored procedure of the ERP database and the values of its parameters, in the procedure's order.
    /// </summary>
    public class SPCommand
    {
        public SPCommand(string vProcedureName, object[] vParameters)
        {
            ProcedureName = vProcedureName;
            Parameters = vParameters;
        }

        public string ProcedureName { get; set; }

        public object[] Parameters { get; set; }
    }
}
