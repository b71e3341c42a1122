// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridCheckBoxColumn: cells show the bound value in a CheckBox.
namespace System.Windows.Controls
{
    public class DataGridCheckBoxColumn : DataGridBoundColumn
    {
        public bool IsThreeState { get; set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            CheckBox box = new CheckBox();
            box.IsThreeState = IsThreeState;
            box.IsEnabled = !IsReadOnly;
            if (ElementStyle != null) box.Style = ElementStyle;
            if (Binding != null) box.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, Binding);
            return box;
        }
    }
}
