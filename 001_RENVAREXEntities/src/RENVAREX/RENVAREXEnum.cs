namespace RENVAREX.Silverlight
{
    public enum ValidationType
    {
        Numeric,
        Integer,
        NotNull,
        NotNullOnSave,
        NotNullOnSaveCmb,
        Numeric_NotNullOnSave,
        Integer_NotNullOnSave

    }

    public enum SearchMode
    {
        FullText,
        Number,
        Text,
        Date,
        None,
        Time,
        CheckBox,
        TextArEn,
        NumberBeginning
    }
    public enum RENVAREXLaneguage
    {
        /// <summary>
        /// The explicit values 1 and 2 leave 0, the default of an unset field, outside both
        /// languages.
        /// </summary>
        None = 0,
        Arabic = 1,
        English = 2
    }
    public enum ScrollMode
    {
        Vertical,
        Horizontal
    }
    /// <summary>
    /// Chooses whether Enter confirms the form or moves focus to the next field.
    /// </summary>
    public enum EnterKeyMode { OkOnEnter,TabOnEnter}
}
