using System.Runtime.Serialization;

namespace RENVAREX
{
    /// <summary>
    /// The detail of a fault the server sends when an operation fails on its side; the screens
    /// catch it as FaultException&lt;RENVAREXServerExceptions&gt;.
    /// </summary>
    [DataContract]
    public class RENVAREXServerExceptions
    {
    }
}
