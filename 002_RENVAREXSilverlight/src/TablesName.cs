namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Names of the server's combo lists and search sources, as pgTransPaymentAcc asks for them: the
    /// tables sent to FillComboes, the lists its reply names, and the sources of its searches.
    /// </summary>
    public enum TablesName
    {
        BANKS,
        CHEQUE_STATES,
        lstBanks,
        lstChequeStates,
        ACC_SUB,
        CHQ_DRAWER,
    }
}
