/*
 * Lists the entries of one category, picked from a combo box of enabled categories, and opens the
 * entry dialog to add or edit one. The constructor loads only the categories. Entries load when
 * the selection changes and again after each save that a dialog reports. Both dialog paths pass
 * the selected category's name, which the dialog uses to look up the category id.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefCommonsService;
using RENVAREX.Silverlight.RefCommonTypesService;

namespace RENVAREX.Silverlight.Reference.Commons
{
    public partial class pgCommonsSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        svcCommonsClient svcCommon;
        svcCommonTypesClient svcCommonTypes;
        /// <summary>
        /// Most recently opened dialog; each open replaces it.
        /// </summary>
        pgCommons cw;

        public pgCommonsSearch()
        {
            svcCommonTypes = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCommonTypesClient>();
            svcCommon = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCommonsClient>();
            this.InitializeComponent();

            svcCommonTypes.ListEnabledCommonTypesCompleted += new EventHandler<ListEnabledCommonTypesCompletedEventArgs>(ListEnabledCommonTypes_Completed);
            svcCommon.ListCommonsCompleted += new EventHandler<ListCommonsCompletedEventArgs>(ListCommons_Completed);

            // No entries are requested yet; the grid fills once a category is chosen.
            svcCommonTypes.ListEnabledCommonTypesAsync();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void ListEnabledCommonTypes_Completed(object sender, ListEnabledCommonTypesCompletedEventArgs e)
        {
            // The items are GenCommonTypes entities: the name is shown, and SelectedValue yields
            // the id used for listing.
            cmbComTypeId.ItemsSource = e.Result.ToList();
            cmbComTypeId.DisplayMemberPath = "Com_Type_Name";
            cmbComTypeId.SelectedValuePath = "Com_Type_Id";                        
        }

        private void ListCommons_Completed(object sender, ListCommonsCompletedEventArgs e)
        {
            // Each reply replaces the grid contents.
            dataGrid1.ItemsSource = e.Result;
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The id in the clicked row's first column is parsed, so a non-numeric cell throws. A
            // category must also be picked, because the dialog looks its id up by name.
            if (decimal.Parse(((TextBlock)dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text) > 0
                && cmbComTypeId.SelectedItem is RENVAREX.Entities.Reference.GenCommonTypes)
            {
                cw = new pgCommons(decimal.Parse(((TextBlock)dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text)
                    , ToolsShare.Nvl(((RENVAREX.Entities.Reference.GenCommonTypes)cmbComTypeId.SelectedItem).Com_Type_Name, ""));
                // A successful save in the dialog reloads the grid for the current category.
                cw.SubmitClicked+=new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Lists the category selected now, which may differ from the one the dialog was opened
            // with; with nothing selected, the zero fallback is sent.
            svcCommon.ListCommonsAsync(ToolsShare.Nvl(cmbComTypeId.SelectedValue, Convert.ToDecimal(0)));
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passes the selected category's name, as the edit path does; with none picked the
            // dialog receives an empty name.
            cw = new pgCommons(0, ToolsShare.Nvl(cmbComTypeId.SelectedItem is RENVAREX.Entities.Reference.GenCommonTypes
                ? ((RENVAREX.Entities.Reference.GenCommonTypes)cmbComTypeId.SelectedItem).Com_Type_Name : null, ""));
            // Subscribed the same way as the edit path, so adding an entry also refreshes the
            // grid.
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        
        }

        private void cmbComTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With nothing selected, the category id comes from the zero fallback.
            svcCommon.ListCommonsAsync(ToolsShare.Nvl(cmbComTypeId.SelectedValue, Convert.ToDecimal(0)));
        }
    }
}
