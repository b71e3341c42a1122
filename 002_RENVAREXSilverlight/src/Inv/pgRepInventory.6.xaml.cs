using System.Windows.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
    }
}
