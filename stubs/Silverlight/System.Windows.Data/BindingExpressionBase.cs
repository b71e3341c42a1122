// Stand-in for Silverlight 5's System.Windows.Data.BindingExpressionBase.
namespace System.Windows.Data
{
    public abstract class BindingExpressionBase : Expression
    {
    }
}
