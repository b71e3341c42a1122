namespace RENVAREX
{
    /// <summary>
    /// The user states a search's calls carry by name: the grid's first load ("Binding") and the
    /// export to Excel ("ToExcel").
    /// </summary>
    public enum ToolEnum
    {
        Binding,
        ToExcel
    }
}
