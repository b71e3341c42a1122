namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// The texts Tools.IsErrorEntity answers for a save's result (RENVAREXMessages.DicError): the
    /// call went through, or the number was already taken (-999).
    /// </summary>
    public enum ConnectionResult
    {
        CONTINUE,
        DUPLICATE_KEY
    }
}
