namespace RENVAREX.Silverlight.Inv
{
    /// <summary>
    /// The names the report screens read the server's lists under (the EntityName of the
    /// FillComboes rows) and the search table they ask for (SOTRES: the stores).
    /// </summary>
    public enum TableNames
    {
        lstOrderBy,
        lstOrderByAll,
        lstUnitTypes,
        lstInvDriversId,
        lstDateOptions,
        lstSalesMan,
        lstLevel,
        lstCreditOptions,
        lstStatementType,
        lstOtherFilter,
        lstVoucherTypes,
        lstTaxIds,
        SOTRES
    }
}
