namespace RENVAREX
{
    /// <summary>
    /// A class's state (its Com_Id_Class_State common): waiting to start (2000) or opened (2002);
    /// the class screens compare COM_ID_CLASS_STATE with these.
    /// </summary>
    public enum ClassState
    {
        Wait = 2000,
        Opened = 2002
    }
}
