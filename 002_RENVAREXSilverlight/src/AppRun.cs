namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The running program's main code entry, as pgInvoices reads it: InsideCompanyFlag tells
    /// whether the company works inside the connected group. Nothing in the program fills it, so it
    /// stays unset.
    /// </summary>
    public static class AppRun
    {
        public class MainCode
        {
            public bool? InsideCompanyFlag { get; set; }
        }

        public static readonly MainCode MainCodeEntity = new MainCode();
    }
}
