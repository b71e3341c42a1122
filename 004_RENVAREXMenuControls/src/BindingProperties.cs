namespace RENVAREX.MenuControls
{
    /// <summary>
    /// A binding of an element's property (TargetProperty) to a property (SourceProperty) of the ancestor whose
    /// type is named RelativeSourceAncestorType, RelativeSourceAncestorLevel levels up; set through BindingHelper.
    /// </summary>
    public class BindingProperties
    {
        public string SourceProperty { get; set; }
        public string TargetProperty { get; set; }
        public string RelativeSourceAncestorType { get; set; }
        public int RelativeSourceAncestorLevel { get; set; }
    }
}
