/*
 * Contract for a search dialog that can be hosted in a ChildWindow or a FloatingWindow1;
 * implementers wire the grid and cancel handlers, raise Closed, and expose results through ReValue
 * and ReValueDic.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Utilities
{
    public interface ISearchBasic
    {
        object UserState { get; set; }

        //when double clicked in the grid search
        void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e);

        //when keydown in the grid search
        void SearchDGV_KeyDown(object sender, KeyEventArgs e);

        //when cancel button is clicked
        void CancelButton_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// Being bool?, it allows a null state besides true and false.
        /// </summary>
        bool? DialogResult { get; set; }

        event System.EventHandler Closed;

        ChildWindow ChildWindowHosted { get; set; }

        FloatingWindow1 FloatingWindowHosted { get; set; }

        /// <summary>
        /// A single decimal result, while ReValueDic holds results keyed by string.
        /// </summary>
        decimal ReValue { get; }

        void Event_Closed(object sender, System.EventArgs e);

        Dictionary<string, object> ReValueDic { get; }

        void BuildColumnInDataGrid();
    }
}
