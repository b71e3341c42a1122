namespace RENVAREX.MenuControls
{
    /// <summary>
    /// Which of SLMenu's sources was set last: DataSource (the items' Children fill the next level) or RootItem
    /// (the selected item itself is enumerated).
    /// </summary>
    public enum SourceType
    {
        DataSource,
        RootItem
    }
}
