/*
 * Shows a modal message box built on ChildWindow, with a chosen set of buttons and an optional
 * text input. Its layout runs left-to-right or right-to-left, and its button captions are Arabic
 * or English, both by the language read when the box is created. A Show overload records the
 * button set and calls generateButtons, which creates the needed buttons once per instance and
 * places them in equal columns of ButtonsGrid; then the window opens. Each button's click stores
 * which button was pressed in ButtonPressedValue and sets DialogResult, which closes the window,
 * and ShowAsync turns that into a MessageBoxResult task. When the window takes focus,
 * ChildWindow_GotFocus moves focus to a default control until a focus on No, Cancel or the message
 * text has been counted.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight
{
    public partial class MessageBoxPopUp : ChildWindow
    {
        /// <summary>
        /// Which button closed the box. None is the first member and so the default value; it stays
        /// when the window closes without a button click.
        /// </summary>
        public enum ButtonPressedType
        {
            None,
            Cancel,
            No,
            Yes,
            Ok
        }

        public ButtonPressedType ButtonPressedValue { get; private set; }
        /// <summary>
        /// Button set of the last Show call; ChildWindow_GotFocus reads it to pick the control to
        /// focus.
        /// </summary>
        private Buttons MySelectButton;

        /// <summary>
        /// Created lazily by the create*Button methods and reused by later Show calls on the same
        /// instance, so each button keeps a single Click handler.
        /// </summary>
        Button _okButton;
        Button _cancelButton;
        Button _yesButton;
        Button _noButton;

        public string TextInputValue
        {
            get { return txtInputValue.Text; }
            set { txtInputValue.Text = value; }
        }
        public string Message
        {
            get { return MessageTextBlock.Text; }
            set { MessageTextBlock.Text = value; }
        }

        /// <summary>
        /// Counts focus arrivals on the No button, the Cancel button and MessageTextBlock; once it
        /// is above zero, ChildWindow_GotFocus stops moving focus.
        /// </summary>
        int _GotFocusFlag;
        /// <summary>
        /// Set to 1 after the input box is first focused and its text selected, so later focus
        /// events in the input layouts do not select it again.
        /// </summary>
        int _FirstTime;
        /// <summary>
        /// Field initializers run before the constructor body, so every constructor sees the
        /// language current at creation. Any value other than Arabic or English leaves
        /// FlowDirection unchanged and the button Content unset.
        /// </summary>
        RENVAREXLaneguage _Lng = CommonValues.Lng;

        public MessageBoxPopUp()
        {
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if(_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Stays hidden until generateButtons shows it for InputOk or InputOkCancel.
            txtInputValue.Visibility = Visibility.Collapsed;
            _GotFocusFlag = 0;
        }
        /// <summary>
        /// Like the default constructor, this one and the next collapse txtInputValue, so a
        /// non-input layout built through them shows no input box.
        /// </summary>
        public MessageBoxPopUp(double opacity)
        {
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            txtInputValue.Visibility = Visibility.Collapsed;
            this.Opacity = opacity;
        }

        public MessageBoxPopUp(double width, double height, double opacity)
        {
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            txtInputValue.Visibility = Visibility.Collapsed;
            this.Width = width;
            this.Height = height;
            this.Opacity = opacity;
        }
        /// <summary>
        /// Ok-only box with an empty title; the caller gets no way to learn how it closed.
        /// </summary>
        public static void Show(string message)
        {
            var box = new MessageBoxPopUp { Message = message };
            box.Show("", message, Buttons.Ok);
        }

        /// <summary>
        /// Shows a fresh box with the given buttons and completes when it closes, with the button pressed (None when
        /// it closed another way).
        /// </summary>
        public static System.Threading.Tasks.Task<MessageBoxResult> ShowAsync(string title, string message, Buttons buttons)
        {
            // TrySetResult does not throw if the task has already been completed.
            var done = new System.Threading.Tasks.TaskCompletionSource<MessageBoxResult>();
            var box = new MessageBoxPopUp();
            box.Closed += (sender, e) =>
            {
                switch (box.ButtonPressedValue)
                {
                    case ButtonPressedType.Yes: done.TrySetResult(MessageBoxResult.Yes); break;
                    case ButtonPressedType.No: done.TrySetResult(MessageBoxResult.No); break;
                    case ButtonPressedType.Ok: done.TrySetResult(MessageBoxResult.OK); break;
                    case ButtonPressedType.Cancel: done.TrySetResult(MessageBoxResult.Cancel); break;
                    default: done.TrySetResult(MessageBoxResult.None); break;
                }
            };
            // Show returns at once, and the task completes only from the Closed handler registered
            // above.
            box.Show(title, message, buttons);
            return done.Task;
        }

        /// <summary>
        /// The kind of message a caller names; every kind shows alike.
        /// </summary>
        public enum MessageType
        {
            Error
        }

        /// <summary>
        /// As Show(message), with the message text at the font size given.
        /// </summary>
        public static void Show(string message, MessageType type, double fontSize)
        {
            var box = new MessageBoxPopUp { Message = message };
            // Set after construction because MessageTextBlock exists only once InitializeComponent
            // has run in the constructor.
            box.MessageTextBlock.FontSize = fontSize;
            box.Show("", message, Buttons.Ok);
        }

        public void Show(string title, string message, Buttons buttons)
        {
            // Stored before the window opens, so ChildWindow_GotFocus knows the layout when the
            // first focus arrives.
            MySelectButton = buttons;
            // Buttons are built before Show() so the window opens with its final layout. An
            // unknown Buttons value throws here, before the title or message is set.
            generateButtons(buttons);
            Title = title;
            Message = message;
            Show();
        }

        public void Show(string title, string message, Buttons buttons, double width, double height, double opacity)
        {
            MySelectButton = buttons;
            generateButtons(buttons);
            Title = title;
            Message = message;
            Width = width;
            Height = height;
            Opacity = opacity;
            Show();
        }

        /// <summary>
        /// Maps each Buttons value to its button creation and grid layout. The Input variants reuse
        /// the Ok and OkCancel layouts and also make txtInputValue visible. Nothing here collapses
        /// the box again, so a reused instance keeps it visible after an input layout.
        /// </summary>
        void generateButtons(Buttons buttons)
        {
            switch (buttons)
            {
                case Buttons.Ok:
                    createOkButton();
                    createOkButtonGrid();
                    break;
                case Buttons.YesNo:
                    createYesAndNoButtons();
                    createYesNoGrid();
                    break;
                case Buttons.OkCancel:
                    createOkAndCancelButtons();
                    createOkCancelGrid();
                    break;
                case Buttons.YesNoCancel:
                    createYesAndNoAndCancelButtons();
                    createYesNoCancelGrid();
                    break;
                case Buttons.InputOk:
                    createOkButton();
                    createOkButtonGrid();
                    txtInputValue.Visibility = Visibility.Visible;
                    break;
                case Buttons.InputOkCancel:
                    createOkAndCancelButtons();
                    createOkCancelGrid();
                    txtInputValue.Visibility = Visibility.Visible;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("buttons");
            }
        }

        void createOkButtonGrid()
        {
            // Clearing first detaches buttons placed by an earlier Show, since an element that is
            // already a child cannot be added to a panel a second time.
            resetAndClearGrid(ButtonsGrid);
            addColumnDifinitionsToGrid(ButtonsGrid, 1);
            addButtonToGrid(ButtonsGrid, _okButton, 0);
        }

        void createOkCancelGrid()
        {
            resetAndClearGrid(ButtonsGrid);
            addColumnDifinitionsToGrid(ButtonsGrid, 2);
            addButtonToGrid(ButtonsGrid, _okButton, 0);
            addButtonToGrid(ButtonsGrid, _cancelButton, 1);
        }

        void createYesNoGrid()
        {
            resetAndClearGrid(ButtonsGrid);
            addColumnDifinitionsToGrid(ButtonsGrid, 2);
            addButtonToGrid(ButtonsGrid, _yesButton, 0);
            addButtonToGrid(ButtonsGrid, _noButton, 1);
        }

        void createYesNoCancelGrid()
        {
            resetAndClearGrid(ButtonsGrid);
            // Three default star columns share the width equally: Yes goes in column 0, No in
            // column 1 and Cancel in column 2.
            addColumnDifinitionsToGrid(ButtonsGrid, 3);
            addButtonToGrid(ButtonsGrid, _yesButton, 0);
            addButtonToGrid(ButtonsGrid, _noButton, 1);
            addButtonToGrid(ButtonsGrid, _cancelButton, 2);
        }

        static void resetAndClearGrid(Grid grid)
        {
            grid.Children.Clear();
            grid.ColumnDefinitions.Clear();
        }

        static void addColumnDifinitionsToGrid(Grid grid, int columns)
        {
            for (int i = 0; i < columns; i++)
                grid.ColumnDefinitions.Add(new ColumnDefinition());
        }

        /// <summary>
        /// Takes a Panel but sets Grid.ColumnProperty, which affects placement only inside a Grid;
        /// every caller passes ButtonsGrid.
        /// </summary>
        static void addButtonToGrid(Panel grid, UIElement button, int columnIndex)
        {
            grid.Children.Add(button);
            button.SetValue(Grid.ColumnProperty, columnIndex);
        }

        void createOkButton()
        {
            // The early return keeps one instance per button, so the Click lambda below is
            // attached only once however often Show is called.
            if (_okButton != null)
                return;
            _okButton = new Button();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _okButton.Content = "موافق";
            if (_Lng == RENVAREXLaneguage.English)
                _okButton.Content = "Ok";
            _okButton.Margin = new Thickness(2);
            _okButton.Click += (sender, args) =>
            {
                ButtonPressedValue = ButtonPressedType.Ok;
                // Setting DialogResult closes the ChildWindow and raises Closed. Ok and Yes give
                // true; Cancel and No give false.
                this.DialogResult = true;
            };
        }

        void createCancelButton()
        {
            if (_cancelButton != null)
                return;
            _cancelButton = new Button();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _cancelButton.Content = "إلغاء";
            if (_Lng == RENVAREXLaneguage.English)
                _cancelButton.Content = "Cancel";
            _cancelButton.Margin = new Thickness(2);
            _cancelButton.Click += (sender, args) =>
            {
                ButtonPressedValue = ButtonPressedType.Cancel;
                this.DialogResult = false;
            };
            // Only the Cancel and No buttons feed _GotFocusFlag; focus on Ok or Yes does not stop
            // the default-focus logic.
            _cancelButton.GotFocus += new System.Windows.RoutedEventHandler(_cancelButton_GotFocus);
        }

        void createYesButton()
        {
            if (_yesButton != null)
                return;
            _yesButton = new Button();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _yesButton.Content = "نعم";
            if (_Lng == RENVAREXLaneguage.English)
                _yesButton.Content = "Yes";
            _yesButton.Margin = new Thickness(2);
            _yesButton.Click += (sender, args) =>
            {
                ButtonPressedValue = ButtonPressedType.Yes;
                this.DialogResult = true;
            };
        }

        void createNoButton()
        {
            if (_noButton != null)
                return;
            _noButton = new Button();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _noButton.Content = "لا";
            if (_Lng == RENVAREXLaneguage.English)
                _noButton.Content = "No";
            _noButton.Margin = new Thickness(2);
            _noButton.Click += (sender, args) =>
            {
                ButtonPressedValue = ButtonPressedType.No;
                this.DialogResult = false;
            };
            _noButton.GotFocus += new System.Windows.RoutedEventHandler(_noButton_GotFocus);
        }

        void createYesAndNoButtons()
        {
            createYesButton();
            createNoButton();
        }

        void createOkAndCancelButtons()
        {
            createOkButton();
            createCancelButton();
        }

        void createYesAndNoAndCancelButtons()
        {
            createYesButton();
            createNoButton();
            createCancelButton();
        }

        private void _noButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            _GotFocusFlag += 1;
        }

        private void _cancelButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            _GotFocusFlag += 1;
        }

        private void ChildWindow_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // While the flag is 0, every call moves focus to the default control. In YesNo the
            // first call focuses No, and once that focus lands No's handler raises the flag, so
            // later calls do nothing. In the Ok layout nothing counts except the message text, so
            // each call focuses Ok again.
            if (_GotFocusFlag == 0)
            {
                switch (MySelectButton)
                {
                    case Buttons.Ok:
                        _okButton.Focus();
                        break;
                    case Buttons.YesNo:
                        _noButton.Focus();
                        break;

                    case Buttons.OkCancel:
                        _cancelButton.Focus();
                        break;

                    case Buttons.YesNoCancel:
                        _noButton.Focus();
                        break;

                    case Buttons.InputOk:
                        // _FirstTime limits the focus and select to once, so later focus events,
                        // such as moving to Ok, do not pull focus back into the input box.
                        if (_FirstTime == 0)
                        {
                            txtInputValue.Focus();
                            txtInputValue.SelectAll();
                            _FirstTime = 1;
                        }
                        break;

                    case Buttons.InputOkCancel:
                        if (_FirstTime == 0)
                        {
                            txtInputValue.Focus();
                            txtInputValue.SelectAll();
                            _FirstTime = 1;
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("buttons");
                }
            }
        }

        private void MessageTextBlock_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            _GotFocusFlag += 1;
        }
    }
}
