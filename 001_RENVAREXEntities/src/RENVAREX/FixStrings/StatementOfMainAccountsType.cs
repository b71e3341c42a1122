/*
 * Holds two report-type names as string constants, each value equal to its field name.
 */
namespace RENVAREX.FixStrings
{
    public static class StatementOfMainAccountsType
    {
        public const string TrialBalance = "TrialBalance";
        public const string StatementOfMainAccount = "StatementOfMainAccount";
    }
}
