namespace RENVAREX
{
    /// <summary>
    /// The names of the id columns in the database, as a screen hands them to the server by name
    /// (ToString) with the rows they select.
    /// </summary>
    public enum ColSearchNameIdInDb
    {
        OTHER_ADD_DEDUCT_ID,
    }
}
