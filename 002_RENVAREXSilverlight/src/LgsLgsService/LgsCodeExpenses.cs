using System.Windows.Controls;

namespace RENVAREX.Silverlight.LgsLgsService
{
    public partial class LgsCodeExpenses
    {
      
    }
}
