// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ButtonBase: a clickable control; a click raises Click and runs Command.
using System.Windows.Input;

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonBase), new PropertyMetadata(null));
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonBase), new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// A plain property that nothing here reads; Silverlight's ClickMode is a dependency
        /// property that sets whether a click comes on release, press or hover.
        /// </summary>
        public ClickMode ClickMode { get; set; }

        public bool IsPressed { get; private set; }

        public event RoutedEventHandler Click;

        protected virtual void OnClick()
        {
            if (Click != null) Click(this, new RoutedEventArgs(this));
            ICommand command = Command;
            if (command != null && command.CanExecute(CommandParameter))
            {
                command.Execute(CommandParameter);
            }
        }

        /// <summary>A user's click: only an enabled button takes it.</summary>
        internal void PerformClick()
        {
            if (IsEnabled)
            {
                OnClick();
            }
        }
    }
}
