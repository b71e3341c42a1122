using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    /// <summary>
    /// Ignores Enter, so pressing it does not activate the button.
    /// </summary>
    public class myButton : Button
    {
        /// <summary>The name of the picture the button shows (Search, AddRow, DelRow, EditRow, Refresh).</summary>
        public string ButtonImage { get; set; }

        /// <summary>The rounding of the button's corners, as the markup gives it.</summary>
        public System.Windows.CornerRadius CornerRadius { get; set; }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter) //stop enter key
                base.OnKeyDown(e);
        }
    }
}
