/*
 * Keeps a list of job descriptions: a grid shows every entry, and a form bound to one entity adds
 * or edits an entry. Each service call makes a new client, subscribes to its completed event and
 * starts the asynchronous call. Save and delete reload the whole list when they finish. The form's
 * DataContext is swapped for a fresh entity to clear it, or for a copy-target entity to edit. The
 * page stays transparent until the asynchronous permission and language setup completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrJobDescription : Page
    {
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Index into _JobDescriptions for the row being deleted or edited; -1 means no row.
        /// </summary>
        int rowIndex = -1;

        /// <summary>
        /// The grid's ItemsSource. After each load it is either replaced by the service result or
        /// emptied.
        /// </summary>
        private ObservableCollection<HrJobDescriptions> _JobDescriptions;
        /// <summary>
        /// The entity bound to the form (sv1). Save sends this object as it is.
        /// </summary>
        public RENVAREX.Entities.HR.HrJobDescriptions _JobDescription;
        public FloatingWindowHost FloatingWinHst;

        public pgHrJobDescription()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _ScreenPerm = "mnuHrJobDescription";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers the grid with the language settings before the asynchronous permission
            // fetch starts.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            intit();
        }

        #region "Method"
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void intit()
        {
            LoadDg1();
            clearJobDescription();
        }

        private void LoadDg1()
        {
            svcEmployeesClient _svcHr = RenvarexWcfFactory.Create<svcEmployeesClient>();
            _svcHr.ListJobDescriptionsCompleted +=
            new EventHandler<ListJobDescriptionsCompletedEventArgs>(ListJobDescriptions_Completed);
            _svcHr.ListJobDescriptionsAsync();
        }
        private void ListJobDescriptions_Completed(object sender, ListJobDescriptionsCompletedEventArgs e)
        {
            try
            {
                // A null result still gives the grid an empty collection, either a new one or the
                // existing one cleared, so it never keeps stale rows.
                if (e.Result == null)
                {
                    if (_JobDescriptions == null)
                    {
                        _JobDescriptions = new ObservableCollection<HrJobDescriptions>();
                    }
                    else
                    {
                        _JobDescriptions.Clear();
                    }
                }
                else
                {
                    _JobDescriptions = e.Result;
                }
                dg1.ItemsSource = _JobDescriptions;
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void clearJobDescription()
        {
            _JobDescription = new HrJobDescriptions();
            sv1.DataContext = _JobDescription;
        }
        #endregion

        #region "Events"

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Only the Arabic name is required; any other field can be empty.
            if (ToolsShare.Nvl(_JobDescription.Job_Desc_Name_A, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

            svcEmployeesClient _svcHr = RenvarexWcfFactory.Create<svcEmployeesClient>();

            _svcHr.saveHrJobDescriptionCompleted += new EventHandler<saveHrJobDescriptionCompletedEventArgs>(saveHrJobDescription_Completed);
            _svcHr.saveHrJobDescriptionAsync(_JobDescription);
        }

        private void saveHrJobDescription_Completed(object sender, saveHrJobDescriptionCompletedEventArgs e)
        {
            // The inputs are cleared and the list reloaded only after the service replies without
            // an error, so the grid shows the stored data.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            clearJobDescription();
            LoadDg1();
        }

        /// <summary>
        /// Does the same as clearJobDescription: the form is rebound to a blank entity and nothing
        /// is sent to the service.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _JobDescription = new HrJobDescriptions();
            sv1.DataContext = _JobDescription;
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the confirmation closes with OK; it acts on the row
            // whose button was clicked.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    {
                        // The clicked row is found by the button's DataContext, compared by
                        // reference against the loaded collection. This does not depend on the
                        // grid's selection.
                        rowIndex = _JobDescriptions.IndexOf((HrJobDescriptions)((FrameworkElement)sender).DataContext);
                        if (rowIndex == -1)
                        {
                            return;
                        }

                        _JobDescription = _JobDescriptions[rowIndex];

                        svcEmployeesClient _svcHr = RenvarexWcfFactory.Create<svcEmployeesClient>();

                        _svcHr.deleteHrJobDescriptionCompleted += new EventHandler<deleteHrJobDescriptionCompletedEventArgs>(deleteHrJobDescription_Completed);

                        // A null Job_Desc_Id is sent as 0.
                        _svcHr.deleteHrJobDescriptionAsync(ToolsShare.Nvl(_JobDescription.Job_Desc_Id, 0));
                    }
                }
            };
        }

        /// <summary>
        /// Reloads the list after showing the deleted message, so the grid matches the service.
        /// </summary>
        private void deleteHrJobDescription_Completed(object sender, deleteHrJobDescriptionCompletedEventArgs e)
        {
            MessageBoxPopUp.Show(RENVAREXMessages.Deleted);
            LoadDg1();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Uses the grid's selected index, not the clicked button's row. With no selection the
            // index is -1 and nothing happens.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1)
            {
                return;
            }

            // The form is bound to a new entity that is passed with the selected row to
            // Tools.CopyEntity, not to the row object in the grid.
            _JobDescription = new HrJobDescriptions();
            Tools.CopyEntity<HrJobDescriptions>(_JobDescription, _JobDescriptions[rowIndex]);
            sv1.DataContext = _JobDescription;
		}
        #endregion

    }
}
