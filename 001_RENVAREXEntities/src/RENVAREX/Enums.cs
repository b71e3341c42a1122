/*
 * Declares enumerations shared across the program for paging, approval, keyboard, language, login,
 * input, printing, search, scrolling and validation choices. Every enum has a member with value 0,
 * so an unset field of any of these types defaults to that member. The explicit numbers are the
 * values that casts to and from int produce.
 */
namespace RENVAREX
{
    public enum AllOrOnePage
    {
        None = 0,
        OnePage = 1,
        AllPage = 2,
        NaN = 3,
    }

    public enum ApprovalStatus
    {
        Unspecified = 0,
        PendingApproval = 1,
        Approved = 2,
        Rejected = 3,
    }

    public enum EnterKeyMode
    {
        OkOnEnter = 0,
        TabOnEnter = 1,
    }

    public enum HITLaneguage
    {
        None = 0,
        Arabic = 1,
        English = 2,
    }
    /// <summary>
    /// Uses the same numbers as HITLaneguage, so casting one to the other through int maps each
    /// member to its like-named counterpart.
    /// </summary>
    public enum RENVAREXLaneguage
    {
        None = 0,
        Arabic = 1,
        English = 2
    }

    public enum HITLoginType
    {
        None = 0,
        OnLine = 1,
        OffLine = 2,
    }

    public enum TorlaBexType
    {
        Asp = 0,
        Wpf = 1,
        Shipping = 2,
    }

    public enum HitInputType
    {
        Text = 0,
        ComboBox = 1,
        DatePicker = 2,
        TimePicker = 3,
        CheckBox = 4,
        Number = 5,
    }

    public enum ItemVoidState
    {
        Valid = 0,
        Deleted = 1,
    }

    public enum PdfWriteDirection
    {
        /// <summary>
        /// Values 1 and 2 are unassigned, so casting 1 or 2 to this type yields a value that
        /// matches no member.
        /// </summary>
        AsLng = 0,
        RightTop = 3,
        RightBottom = 4,
        LeftTop = 5,
        LeftBottom = 6,
    }

    public enum PrintTypes
    {
        None = 0,
        Internal = 1,
        External = 2,
        InternalVoid = 3,
        InternalOrder = 4,
        TableOrder = 5,
        CloseAndPrint = 6,
    }

    public enum ScrollMode
    {
        Vertical = 0,
        Horizontal = 1,
    }

    public enum SearchMode
    {
        FullText = 0,
        Number = 1,
        Text = 2,
        Date = 3,
        /// <summary>
        /// None is 4, not 0, so an unset SearchMode defaults to FullText rather than None.
        /// </summary>
        None = 4,
        Time = 5,
        CheckBox = 6,
        TextArEn = 7,
        NumberBeginning = 8,
    }

    public enum ValidationType
    {
        Numeric = 0,
        Integer = 1,
        NotNull = 2,
        NotNullOnSave = 3,
        NotNullOnSaveCmb = 4,
        /// <summary>
        /// These are plain values, not bit flags. 5 is its own member, not Numeric OR
        /// NotNullOnSave, which gives 3.
        /// </summary>
        Numeric_NotNullOnSave = 5,
        Integer_NotNullOnSave = 6,
    }

    /// <summary>
    /// Tables a combo can be filled from, by name (Tools.AddCombo takes the member's name).
    /// </summary>
    public enum StaticComboTables
    {
        GEN_YEARS,
    }

    /// <summary>
    /// Columns of the StaticComboTables, by name.
    /// </summary>
    public enum StaticComboTablesColumns
    {
        /// <summary>
        /// No explicit numbers, so values follow declaration order: YEAR_ID is 0 and
        /// YEAR_DESCRIPTION is 1. Reordering the members changes these numbers.
        /// </summary>
        YEAR_ID,
        YEAR_DESCRIPTION,
    }
}
