// Stand-in for Silverlight 5's System.Windows.TemplateVisualStateAttribute: names a visual state a control's template offers.
namespace System.Windows
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class TemplateVisualStateAttribute : Attribute
    {
        public string Name { get; set; }

        public string GroupName { get; set; }
    }
}
