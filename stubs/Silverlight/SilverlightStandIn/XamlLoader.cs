// Stand-in for Silverlight's XAML parser behind Application.LoadComponent.
using System;

namespace SilverlightStandIn
{
    internal static class XamlLoader
    {
        public static void LoadComponent(object component, System.Uri uri)
        {
            throw new System.NotSupportedException("XAML loading is not in yet: " + uri);
        }
    }
}
