// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridTemplateColumn: cells are built from the column's
// CellTemplate (or CellEditingTemplate while editing), with the row's item as their DataContext.
namespace System.Windows.Controls
{
    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        public DataTemplate CellEditingTemplate { get; set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return CellTemplate == null ? null : CellTemplate.LoadContent() as FrameworkElement;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            DataTemplate template = CellEditingTemplate ?? CellTemplate;
            return template == null ? null : template.LoadContent() as FrameworkElement;
        }
    }
}
