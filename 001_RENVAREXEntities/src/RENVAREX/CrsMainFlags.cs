namespace RENVAREX
{
    /// <summary>
    /// A course's CRS_MAIN_FLAG: a main course (1) holds sub courses (2). Written into search
    /// conditions, so its values are numbers.
    /// </summary>
    public static class CrsMainFlags
    {
        public const int Main = 1;
    }
}
