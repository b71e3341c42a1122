namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The names pgTransBonExpenses compares with: the reply that lets a load go on (CONTINUE, as
    /// Tools.IsErrorEntity answers it) and the two kinds of search its boxes start (by number or by name).
    /// </summary>
    public static class MyCustomEnums
    {
        public enum ErrorHandler
        {
            CONTINUE
        }

        public enum SearchType
        {
            Num,
            Name
        }
    }
}
