namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The user-state and reply words pgVouchers passes through its service calls, under one name each
    /// (the same words the other voucher pieces write out: "LOAD", "ADD_ROW", "ChangeNum#...").
    /// </summary>
    public static class MessagesCenter
    {
        public const string CONTINUE = "CONTINUE";
        public const string DUPLICATE_KEY = "DUPLICATE_KEY";
        public const string ADD_ROW = "ADD_ROW";
        public const string ADD_ROW_WITH_REPEAT = "ADD_ROW_WITH_REPEAT";
        public const string LOAD = "LOAD";
        public const string LOAD_177 = "LOAD_177";
        public const string MAIN = "MAIN";
        public const string DET = "DET";
        public const string FIRST = "FIRST";
        public const string LAST = "LAST";
        public const string NEXT = "NEXT";
        public const string PREVIOUS = "PREVIOUS";
        public const string ChangeNum = "ChangeNum";
        public const string ChangeDate = "ChangeDate";
        public const string OpenFromOtherScreen = "OpenFromOtherScreen";
    }
}
