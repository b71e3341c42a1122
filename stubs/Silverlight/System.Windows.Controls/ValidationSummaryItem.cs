// Stand-in for Silverlight 5 SDK's System.Windows.Controls.ValidationSummaryItem: one error listed by a ValidationSummary.
using System.Collections.ObjectModel;

namespace System.Windows.Controls
{
    public class ValidationSummaryItem
    {
        public ValidationSummaryItem() : this(null)
        {
        }

        public ValidationSummaryItem(string message) : this(message, null, ValidationSummaryItemType.ObjectError, null, null)
        {
        }

        public ValidationSummaryItem(string message, string messageHeader, ValidationSummaryItemType itemType, ValidationSummaryItemSource source, object context)
        {
            Message = message;
            MessageHeader = messageHeader;
            ItemType = itemType;
            Context = context;
            Sources = new ObservableCollection<ValidationSummaryItemSource>();
            if (source != null) Sources.Add(source);
        }

        public string Message { get; set; }

        public string MessageHeader { get; set; }

        public ValidationSummaryItemType ItemType { get; set; }

        public object Context { get; set; }

        public ObservableCollection<ValidationSummaryItemSource> Sources { get; private set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(MessageHeader) ? Message : MessageHeader + ": " + Message;
        }
    }
}
