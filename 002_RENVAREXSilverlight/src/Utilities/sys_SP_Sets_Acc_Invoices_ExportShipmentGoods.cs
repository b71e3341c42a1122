namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// The stored procedure that reads the shipment goods' export settings (ports, addresses, packages, weight).
    /// </summary>
    public static class sys_SP_Sets_Acc_Invoices_ExportShipmentGoods
    {
        public class SPCommandBuilder : SPCommand
        {
            public SPCommandBuilder(params object[] vParameters)
                : base("sys_SP_Sets_Acc_Invoices_ExportShipmentGoods", vParameters)
            {
            }
        }
    }
}
