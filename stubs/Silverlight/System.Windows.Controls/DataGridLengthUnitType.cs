// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridLengthUnitType: how a DataGridLength is measured.
namespace System.Windows.Controls
{
    public enum DataGridLengthUnitType
    {
        Auto,
        Pixel,
        SizeToCells,
        SizeToHeader,
        Star
    }
}
