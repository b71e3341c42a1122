using System.Windows.Controls;

namespace RENVAREX.Silverlight.LgsReportsService
{
    public partial class LgsCodeExpenses
    {
       
    }
}
