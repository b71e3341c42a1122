namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>Column names of the employees table, as the employee searches name them.</summary>
    public static class RefConstant
    {
        public const string EmpId = "EMP_ID";
        public const string EmpNum = "EMP_NUM";
        public const string EmpNameAFull = "EMP_NAME_A_FULL";
        public const string EmpNameEFull = "EMP_NAME_E";
    }

    /// <summary>The search kinds a screen hands a search (by number or by name).</summary>
    public static class RefSearchConstant
    {
        public const string Num = "Num";
        public const string Name = "Name";
    }

    /// <summary>Tables the searches read, as the other employee searches name them.</summary>
    public static class RefTableConstant
    {
        public const string CEmployee = "EMPLOYEES";
    }
}
