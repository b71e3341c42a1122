using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace RENVAREX.Silverlight.LgsReportsService
{
    public partial class LgsCodeExpenses
    {
       
    }
}
