/*
 * A parameterless delegate with no return value, so any matching method or lambda can be assigned.
 */
namespace RENVAREX.Silverlight.Utilities
{
    public delegate void SubmitOKDelegate();
}
