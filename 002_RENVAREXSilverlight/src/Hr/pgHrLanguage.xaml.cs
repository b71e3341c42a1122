/*
 * Lists, adds, edits and deletes language records through the employees web service, showing the
 * list in dg1 and editing one record in the sv1 form. The page stays invisible until the
 * asynchronous permission lookup returns, and the list loads in parallel with that lookup.
 * _ListLanguages is the grid's ItemsSource, so the grid's SelectedIndex also indexes that
 * collection. _Language is the record the form is bound to. After each save or delete the list is
 * fetched again from the service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrLanguage : Page
    {
        /// <summary>
        /// Holds -1 when no grid row is selected; the edit and delete handlers refresh it from
        /// dg1.SelectedIndex before they use it.
        /// </summary>
        private int rowIndex = -1;
        private SearchBasic _SrchBsic;

        private RENVAREXLaneguage _Lng;

        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        private ObservableCollection<GenCommons> _ListLanguages;
        public GenCommons _Language;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        public pgHrLanguage()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _ScreenPerm = "mnuHrLanguages";
            // Any other language value leaves the layout's default flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            //Control PermSetting
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers the grid with the permission helper so the permission settings also cover
            // it.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the controls hidden until GetPerm_Completed has applied the permission
            // settings and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;

            intit();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        private void intit()
        {
            LoadDg1();
            clearLanguage();
        }
        private void LoadDg1()
        {

            var client = HitWcfFactory.Create<svcEmployeesClient>();
            client.ListHrLanguagesCompleted += new EventHandler<ListHrLanguagesCompletedEventArgs>(ListHrLanguages_Completed);
            client.ListHrLanguagesAsync();
        }
        void ListHrLanguages_Completed(object sender, ListHrLanguagesCompletedEventArgs e)
        {
            try
            {

                // When the result is null, the page keeps or clears the existing collection
                // instead of keeping old rows, so the grid shows an empty list.
                if (e.Result == null)
                {
                    if (_ListLanguages == null)
                    {
                        _ListLanguages = new ObservableCollection<GenCommons>();
                    }
                    else
                    {
                        _ListLanguages.Clear();
                    }
                }
                else
                {
                    // Replaces the collection with the service result, so rowIndex lookups follow
                    // the newly loaded rows.
                    _ListLanguages = e.Result;
                }

                dg1.ItemsSource = _ListLanguages;

            }
            catch
            {
            }
            finally
            {
                // Runs even when binding fails; errors in the try block are dropped silently.
                MybusyIndicator.IsBusy = false;
            }
        }
        void clearLanguage()
        {
            _Language = new GenCommons();
            sv1.DataContext = _Language;
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Nvl turns a null Arabic name into "", so a null, empty or whitespace-only name stops
            // the save.
            if (ToolsShare.Nvl(_Language.Com_Name_A, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            var client = HitWcfFactory.Create<svcEmployeesClient>();
            client.saveHrLanguageCompleted += new EventHandler<saveHrLanguageCompletedEventArgs>(saveHrLanguage_Completed);
            // Every record saved from this page gets type id 32.
            _Language.Com_Type_Id = 32;
            client.saveHrLanguageAsync(_Language);
        }
        void saveHrLanguage_Completed(object sender, saveHrLanguageCompletedEventArgs e)
        {
            // The save result is not checked: the form is reset and the list reloaded whether or
            // not the save succeeded.
            clearLanguage();
            LoadDg1();
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _Language = new GenCommons();
            sv1.DataContext = _Language;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // An empty selection gives -1, which ends the handler before the list is
                    // indexed.
                    rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                    if (rowIndex == -1) return;
                    // Points the form's record at the list item itself, not at a copy.
                    _Language = _ListLanguages[rowIndex];

                    var client = HitWcfFactory.Create<svcEmployeesClient>();
                    client.deleteHrLanguageCompleted += new EventHandler<deleteHrLanguageCompletedEventArgs>(deleteHrLanguage_Completed);
                    // A null Com_Id is sent as 0.
                    client.deleteHrLanguageAsync(ToolsShare.Nvl(_Language.Com_Id, 0));
                }
            };
        }
        void deleteHrLanguage_Completed(object sender, deleteHrLanguageCompletedEventArgs e)
        {
            // The deleted message is shown without checking e.
            MessageBoxPopUp.Show(HITMessages.Deleted);
            LoadDg1();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1) return;

            _Language = new GenCommons();
            // The form gets a new GenCommons that is passed to Tools.CopyEntity with the selected
            // row, not the grid's own item.
            Tools.CopyEntity<GenCommons>(_Language, _ListLanguages[rowIndex]);
            sv1.DataContext = _Language;
        }



    }
}
