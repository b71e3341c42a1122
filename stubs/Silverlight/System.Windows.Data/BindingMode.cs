// Stand-in for Silverlight 5's System.Windows.Data.BindingMode (OneWay is Silverlight's default for every property).
namespace System.Windows.Data
{
    public enum BindingMode
    {
        OneWay = 1,
        OneTime = 2,
        TwoWay = 3
    }
}
