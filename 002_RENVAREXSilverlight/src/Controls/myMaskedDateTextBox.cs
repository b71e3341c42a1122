using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    /// <summary>
    /// The masked date box of pgInvoices' return-from dates (mtxInvDateInfo, mtxInvEntryDateM):
    /// TheDate is the date text the box shows, null for none.
    /// </summary>
    public class myMaskedDateTextBox : TextBox
    {
        public string TheDate
        {
            get { return string.IsNullOrEmpty(Text) ? null : Text; }
            set { Text = value ?? ""; }
        }
    }
}
