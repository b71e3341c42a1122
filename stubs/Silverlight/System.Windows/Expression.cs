// Stand-in for Silverlight 5's System.Windows.Expression: the base of binding expressions.
namespace System.Windows
{
    public abstract class Expression
    {
    }
}
