/*
 * Shows one day's hospital appointments as notes spread over 24 hour rows, and lets the user open,
 * add, edit or remove them. GetAllAppointments asks the hospital service for the date in _AppDate,
 * and its completion handler stores the rows in _HosAppointments and rebuilds the view through
 * BuldStackPanel. GetControlFromHour maps an hour and a mode to one of three XAML elements for
 * that hour: the notes panel, the hour header border or the hour marker border. Closing an
 * appointment dialog updates the local collection and redraws it, with no reload from the service.
 * A date change in the picker, whether typed or set by a search result, reloads the day.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgAppointmentsMain : Page
    {
        #region global variable
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// The day's appointments as loaded from the service and then changed locally by dialog
        /// results; BuldStackPanel replaces it with a copy sorted by minute.
        /// </summary>
        private ObservableCollection<HosAppointments> _HosAppointments;
        /// <summary>
        /// The date string that is sent to the service and stamped on new or opened appointments,
        /// made by Tools.Date_To_Char from the picker or today's date.
        /// </summary>
        private string _AppDate = "";
        private int _ClickCount = 0;
        /// <summary>
        /// The hour that is focused now; it is set to 8 after a normal load, by a quick-jump
        /// double-click or by a search result, and it pre-fills the hour of a new appointment.
        /// </summary>
        private int? _AppHour = null;
        /// <summary>
        /// Set only by the search close handler when it changes the picker date, so that the reload
        /// it triggers keeps the search hour instead of jumping to 8.
        /// </summary>
        private bool _IsDatePickerChangeDueToSearch=false;
        #endregion

        #region Load Data
        public pgAppointmentsMain()
        {
            InitializeComponent();
            // _AppDate must be set before GetAllAppointments, because the request sends it.
            _AppDate = (Tools.Date_To_Char(Tools.Nvl(DateTime.Today,"0"))).ToString();
            this.dtpChosenDate.Text = Tools.Nvl(DateTime.Today,"");
            GetAllAppointments();
            
        }
        private void GetAllAppointments()
        {

            // The busy indicator stays up until the completion handler clears it, which it does on
            // both the error path and the success path.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true; 
                    
            // A new client is created for each load, and the completion handler is wired on that
            // instance before the async call starts.
            svcHospital4Client Svc = HitWcfFactory.Create<svcHospital4Client>();
            Svc.GetAllDAppointmentMainCompleted += GetAllDAppointmentMain_Completed;
            Svc.GetAllDAppointmentMainAsync(_AppDate);
        }

        /// <summary>
        /// Runs when the async load finishes: it checks the result, stores the rows, redraws the
        /// notes and sets the scroll and hour highlight.
        /// </summary>
        private void GetAllDAppointmentMain_Completed(object sender, GetAllDAppointmentMainCompletedEventArgs e)
        {
           

            // A failed call shows its error. Otherwise the error check looks at the first returned
            // entity; for a missing or empty list, null is what gets passed to IsErrorEntity.
            // Only the exact string "CONTINUE" lets the load go on; anything else is shown to the
            // user.
            string RMes
                        = (e.Error != null) ? e.Error.Message : Tools.IsErrorEntity(
                      ((HosAppointments)((e.Result == null) ? null : e.Result.FirstOrDefault())));
            if (RMes != "CONTINUE")
            {
                    MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RMes);
                return;
            }
            if ((e.Result) != null)
            {
                if (_HosAppointments == null)
                {
                    _HosAppointments = new ObservableCollection<HosAppointments>();
                }
                // The service result replaces the collection as a whole, so local edits from
                // earlier dialogs are dropped on each reload.
                _HosAppointments = e.Result;
                BuldStackPanel();
            }
            // After an ordinary load the view jumps to hour 8: the offset is (8 - 1) * 130 = 910,
            // since each hour row is scrolled as 130 units tall. A reload started by a search
            // skips this, because the search handler has already scrolled to the found hour.
            if (_IsDatePickerChangeDueToSearch == false)
            {
                _AppHour = 8;
                sv1.ScrollToVerticalOffset(((Tools.Nvl(_AppHour,1) - 1) * 130));
                ColorBorderAppTimeHour(Tools.Nvl(_AppHour,1));
            }
            // The flag is reset here because the next load, for example from a manual date change,
            // must scroll to 8 again.
            _IsDatePickerChangeDueToSearch = false;
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region Note builder
        /// <summary>
        /// Empties all 24 note panels, so that a rebuild never shows notes twice.
        /// </summary>
        private void ClearAllStackPanel()
        {
            StackPanel xStackPanel;
            for (int i = 1; i <= 24; i++)
            {
                xStackPanel = ((StackPanel)GetControlFromHour(i, 1));
                xStackPanel.Children.Clear();
            }
        }
        /// <summary>
        /// Redraws every note from _HosAppointments. Callers must have set the collection first,
        /// because it is enumerated here without a null check.
        /// </summary>
        private void BuldStackPanel()
        {

            // Sorting by minute alone is enough, because each hour has its own panel, so notes in
            // a panel appear in minute order.
            _HosAppointments = new ObservableCollection<HosAppointments>(_HosAppointments.OrderBy(p=>p.App_Time_Minute));

            ClearAllStackPanel();

            // With no appointments, no AddNote call runs its CheckBookingColor, so the markers are
            // refreshed here to show every hour as empty.
            if (_HosAppointments.Count == 0)
            {
                CheckBookingColor();
            }

            StackPanel xStackPanel=null;

            foreach (HosAppointments item in _HosAppointments)
            {
                // Mode 1 gives the hour's notes panel. An hour outside 1..24 gives null; AddNote's
                // Add then throws inside its try block and the error is swallowed, so that
                // appointment gets no note.
                xStackPanel = ((StackPanel)GetControlFromHour(item.App_Time_Hour,1 ));
                AddNote(xStackPanel, item);
            }

        }
        /// <summary>
        /// Mode 1 returns the hour's notes StackPanel and mode 3 its AM/PM marker border, while any
        /// other mode, such as 2, falls to the default branch and returns the hour header border.
        /// Hours 1..12 use the AM markers and 13..24 the PM markers, so hour 13 in mode 3 is brd1PM
        /// and hour 24 is brd12PM. An hour that is null or outside 1..24 returns null.
        /// </summary>
        private object GetControlFromHour(int? vAppHour, int vMode)
        {
            switch (vAppHour)
            {
                case 1:
                    switch (vMode)
                    {
                        case 1:
                            return sp1AppNote;
                        default:
                            return brdAppTimeHour1;
                        case 3:
                            return brd1AM;
                    }
                case 2:
                    switch (vMode)
                    {
                        case 1:
                            return sp2AppNote;
                        default:
                            return brdAppTimeHour2;
                        case 3:
                            return brd2AM;
                    }
                case 3:
                    switch (vMode)
                    {
                        case 1:
                            return sp3AppNote;
                        default:
                            return brdAppTimeHour3;
                        case 3:
                            return brd3AM;
                    }
                case 4:
                    switch (vMode)
                    {
                        case 1:
                            return sp4AppNote;
                        default:
                            return brdAppTimeHour4;
                        case 3:
                            return brd4AM;
                    }
                case 5:
                    switch (vMode)
                    {
                        case 1:
                            return sp5AppNote;
                        default:
                            return brdAppTimeHour5;
                        case 3:
                            return brd5AM;
                    }
                case 6:
                    switch (vMode)
                    {
                        case 1:
                            return sp6AppNote;
                        default:
                            return brdAppTimeHour6;
                        case 3:
                            return brd6AM;
                    }
                case 7:
                    switch (vMode)
                    {
                        case 1:
                            return sp7AppNote;
                        default:
                            return brdAppTimeHour7;
                        case 3:
                            return brd7AM;
                    }
                case 8:
                    switch (vMode)
                    {
                        case 1:
                            return sp8AppNote;
                        default:
                            return brdAppTimeHour8;
                        case 3:
                            return brd8AM;
                    }
                case 9:
                    switch (vMode)
                    {
                        case 1:
                            return sp9AppNote;
                        default:
                            return brdAppTimeHour9;
                        case 3:
                            return brd9AM;
                    }
                case 10:
                    switch (vMode)
                    {
                        case 1:
                            return sp10AppNote;
                        default:
                            return brdAppTimeHour10;
                        case 3:
                            return brd10AM;
                    }
                case 11:
                    switch (vMode)
                    {
                        case 1:
                            return sp11AppNote;
                        default:
                            return brdAppTimeHour11;
                        case 3:
                            return brd11AM;
                    }
                case 12:
                    switch (vMode)
                    {
                        case 1:
                            return sp12AppNote;
                        default:
                            return brdAppTimeHour12;
                        case 3:
                            return brd12AM;
                    }
                case 13:
                    switch (vMode)
                    {
                        case 1:
                            return sp13AppNote;
                        default:
                            return brdAppTimeHour13;
                        case 3:
                            return brd1PM;
                    }
                case 14:
                    switch (vMode)
                    {
                        case 1:
                            return sp14AppNote;
                        default:
                            return brdAppTimeHour14;
                        case 3:
                            return brd2PM;
                    }
                case 15:
                    switch (vMode)
                    {
                        case 1:
                            return sp15AppNote;
                        default:
                            return brdAppTimeHour15;
                        case 3:
                            return brd3PM;
                    }
                case 16:
                    switch (vMode)
                    {
                        case 1:
                            return sp16AppNote;
                        default:
                            return brdAppTimeHour16;
                        case 3:
                            return brd4PM;
                    }
                case 17:
                    switch (vMode)
                    {
                        case 1:
                            return sp17AppNote;
                        default:
                            return brdAppTimeHour17;
                        case 3:
                            return brd5PM;
                    }
                case 18:
                    switch (vMode)
                    {
                        case 1:
                            return sp18AppNote;
                        default:
                            return brdAppTimeHour18;
                        case 3:
                            return brd6PM;
                    }
                case 19:
                    switch (vMode)
                    {
                        case 1:
                            return sp19AppNote;
                        default:
                            return brdAppTimeHour19;
                        case 3:
                            return brd7PM;
                    }
                case 20:
                    switch (vMode)
                    {
                        case 1:
                            return sp20AppNote;
                        default:
                            return brdAppTimeHour20;
                        case 3:
                            return brd8PM;
                    }
                case 21:
                    switch (vMode)
                    {
                        case 1:
                            return sp21AppNote;
                        default:
                            return brdAppTimeHour21;
                        case 3:
                            return brd9PM;
                    }
                case 22:
                    switch (vMode)
                    {
                        case 1:
                            return sp22AppNote;
                        default:
                            return brdAppTimeHour22;
                        case 3:
                            return brd10PM;
                    }
                case 23:
                    switch (vMode)
                    {
                        case 1:
                            return sp23AppNote;
                        default:
                            return brdAppTimeHour23;
                        case 3:
                            return brd11PM;
                    }
                case 24:
                    switch (vMode)
                    {
                        case 1:
                            return sp24AppNote;
                        default:
                            return brdAppTimeHour24;
                        case 3:
                            return brd12PM;
                    }
            }

            // Reached only for hours that match no case; callers cast the result and use it
            // directly.
            return null;
           


        }
        /// <summary>
        /// Builds one appointment's note: a row with the time, the patient name and, for confirmed
        /// bookings, a confirmation tag, then a note box under it. Both are added to the given hour
        /// panel.
        /// </summary>
        private void AddNote(StackPanel vStackPanel, HosAppointments vHosAppointments)
        {

            // Each of the four borders is named by a one-letter prefix (a, b, c, d) plus App_Id.
            // xBorder_MouseLeftButtonDown removes that one letter to get the id back, so a
            // double-click on any part of a note opens the same appointment.
            Border BorderAppTime = new Border() { Name = "a" + Tools.Nvl(vHosAppointments.App_Id, "") };            
            BorderAppTime.MouseLeftButtonDown += xBorder_MouseLeftButtonDown;
            BorderAppTime.Background = new SolidColorBrush(Color.FromArgb(255, 250, 250, 197));
            BorderAppTime.CornerRadius = new CornerRadius(15);

            // Hours above 12 take 12 off and show PM, so hour 13, minute 5 shows "1:5 PM" and hour
            // 12 shows "12:… AM". Minutes are not zero-padded.
            Label AppTime = new Label()
            {
                Content = ((vHosAppointments.App_Time_Hour > 12) ? (vHosAppointments.App_Time_Hour - 12) + ":" + vHosAppointments.App_Time_Minute + " PM" : vHosAppointments.App_Time_Hour + ":" + vHosAppointments.App_Time_Minute + " AM"),
                FontWeight = System.Windows.FontWeights.Light,
                FontSize = 10,
                Width = 44,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                FlowDirection = System.Windows.FlowDirection.LeftToRight,
            };

            BorderAppTime.Child = AppTime;
         
            Border BorderCase = new Border() { Name = "b" + Tools.Nvl(vHosAppointments.App_Id, "") };
            BorderCase.CornerRadius = new CornerRadius(15);
            BorderCase.MouseLeftButtonDown += xBorder_MouseLeftButtonDown;
            BorderCase.Background = new SolidColorBrush(Color.FromArgb(255, 219, 215, 252));
            BorderCase.Margin = new Thickness(2,0,0,0);

            Label CaseLabel = new Label()
            {
                Content = Tools.Nvl(vHosAppointments.App_Ins_P_Name, ""),
                Width = 200,
            };
             
            BorderCase.Child = CaseLabel;
            

            Border BorderConfirmation = new Border() { Name = "c" + Tools.Nvl(vHosAppointments.App_Id, "") };
            BorderConfirmation.MouseLeftButtonDown += xBorder_MouseLeftButtonDown;
            BorderConfirmation.Background = new SolidColorBrush(Color.FromArgb(255, 242, 206, 242));
            BorderConfirmation.CornerRadius = new CornerRadius(15);
            BorderConfirmation.Margin = new Thickness(2,0,0,0);

            Label ConfirmationLabel = new Label()
            {
                Content =  "تم تأكيد الحجز",
                Width = 70,
            };

            BorderConfirmation.Child = ConfirmationLabel;
             
            StackPanel SPCaseAndStatus = new StackPanel() { Orientation = Orientation.Horizontal, FlowDirection = FlowDirection.RightToLeft, Margin = new Thickness(0, 3, 0, 0) };
            SPCaseAndStatus.Children.Add(BorderAppTime);
            SPCaseAndStatus.Children.Add(BorderCase);
            // The confirmation border is built for every note but is only added to the row when
            // App_Is_Booking_Confirmation is 1.
            if (vHosAppointments.App_Is_Booking_Confirmation == 1)//Booking confirmation
            {
                SPCaseAndStatus.Children.Add(BorderConfirmation);
            }
            



            Border BorderAppNote = new Border() { Name = "d" + Tools.Nvl(vHosAppointments.App_Id, "") };
            BorderAppNote.CornerRadius = new CornerRadius(15); 
            BorderAppNote.Margin = new Thickness(2,3,0,0);
            BorderAppNote.MouseLeftButtonDown += xBorder_MouseLeftButtonDown;
            BorderAppNote.Background = new SolidColorBrush(Color.FromArgb(255, 187, 220, 242));
            BorderAppNote.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            Label NoteLabel = new Label()
             {
                 Content = Tools.Nvl(vHosAppointments.App_Note, ""),
             };

            BorderAppNote.Child = NoteLabel;


            try
            {
                vStackPanel.Children.Add(SPCaseAndStatus);
                vStackPanel.Children.Add(BorderAppNote);
                // The markers are recomputed after each note is added, so they match the panels
                // once the last note of a rebuild is in.
                CheckBookingColor(); 
            }
            catch (Exception ex)
            {
            }


        }
        #endregion

        #region click border
        /// <summary>
        /// A double-click on any note part opens the appointment dialog for that note's
        /// appointment, and its result goes to cw_SubmitClicked.
        /// </summary>
        private void xBorder_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount >= 2)
            {
                Border xBorder = (Border)sender;//d11 , b11

                HosAppointments xHosAppointments = new HosAppointments();
                xHosAppointments.App_Date = _AppDate;
                // Tools.Nvl turns the text after the prefix letter into a decimal id, with 0 as
                // the fallback; for example "d11" gives 11.
                xHosAppointments.App_Id =Tools.Nvl(xBorder.Name.Remove(0, 1),(decimal)0);
                // The stored entity replaces the stub when the id matches. If none matches, the
                // dialog gets the stub, which holds only the date and the id.
                foreach (HosAppointments item in _HosAppointments)
                {
                    if (item.App_Id == xHosAppointments.App_Id)
                    {
                        xHosAppointments = item;
                        break;
                    }
                }

                pgAppointment pg=new pgAppointment(xHosAppointments);
                pg.Title = "الموعد";
                pg.SubmitClicked += cw_SubmitClicked;
                pg.Show();  



            }
        }
        #endregion

        #region AddNew
        /// <summary>
        /// Applies a dialog result locally. The sender is the edited appointment, and its App_Num
        /// acts as a signal: -1 removes the matching id, -2 replaces the matching id and keeps the
        /// old App_Num, and any other value adds the appointment as new. The view is then rebuilt.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            if (sender != null)
            {
                HosAppointments xHosAppointments = new HosAppointments();

                
                // The result is copied into a fresh entity, so the collection does not hold the
                // dialog's own instance.
                Tools.CopyEntity(xHosAppointments, (HosAppointments)sender);
                if(xHosAppointments.App_Num==-1)
                {
                    foreach (HosAppointments item in _HosAppointments)
                    {
                        if (item.App_Id == xHosAppointments.App_Id)
                        {
                            // Removing inside the foreach is followed at once by break, so the
                            // enumeration never continues over the changed collection.
                            _HosAppointments.Remove(item);
                            break;
                        }
                    }
                }
                else if (xHosAppointments.App_Num == -2)
                {
                    foreach (HosAppointments item in _HosAppointments)
                    {
                        if (item.App_Id == xHosAppointments.App_Id)
                        {
                            // The old item's App_Num is put back before the copy is added, because
                            // the -2 signal value would otherwise be stored on it.
                            xHosAppointments.App_Num = item.App_Num;
                            _HosAppointments.Remove(item);
                            break;
                        }
                    }
                    _HosAppointments.Add(xHosAppointments);//while update delete and create new 
                }
                else
                {
                    _HosAppointments.Add(xHosAppointments);
                }

                BuldStackPanel(); 

            }
        }
        /// <summary>
        /// Opens the dialog for a new appointment with id 0 and minute 0 on the current date; the
        /// hour is the focused hour, or 1 if none is set.
        /// </summary>
        private void btnAddNewApp_Click(object sender, RoutedEventArgs e)
        {

            HosAppointments xHosAppointments = new HosAppointments();

            xHosAppointments.App_Id =0;
            // After a quick-jump, _AppHour holds the hour in 1..24 numbering, so choosing "1 PM"
            // pre-fills hour 13 here.
            if (_AppHour != null)
            {
                xHosAppointments.App_Time_Hour = _AppHour;
            }
            else
            {
                xHosAppointments.App_Time_Hour =1;
            }
            xHosAppointments.App_Time_Minute = 0;
            xHosAppointments.App_Date = _AppDate;

            pgAppointment pg = new pgAppointment(xHosAppointments);
            pg.Title = "الموعد";
            pg.SubmitClicked += cw_SubmitClicked;
            pg.Show();  

        }

        #endregion

        #region Border_MouseLeftButtonDown
        /// <summary>
        /// Quick-jump from a double-clicked AM/PM marker whose name looks like "brd1PM". The name
        /// is cut down to its number, and the view scrolls to that hour's row, highlights it and
        /// stores it for new appointments.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount >= 2)
            {
                Border xBorder = (Border)sender;//brd1PM
                string xAppHour = xBorder.Name;
                // Removing the three-letter prefix turns "brd12AM" into "12AM"; the next step
                // removes the two characters that start one before the 'M', which leaves "12".
                xAppHour = xAppHour.Remove(0, 3);
                xAppHour = xAppHour.Remove(xAppHour.IndexOf('M') - 1, 2);
                // _AppHour includes the PM offset, the same as x below, but "brd12PM" stays 12
                // because the booking's time takes hours 0..23. So "brd1PM" stores 13.
                _AppHour = Tools.Nvl(xAppHour,0) + ((xBorder.Name.Contains('P') && Tools.Nvl(xAppHour,0) < 12) ? 12 : 0);
                // For scrolling and highlighting, every PM name adds 12, so "brd12PM" gives 24 and
                // scrolls to (24 - 1) * 130 = 2990, the row that GetControlFromHour maps to
                // brd12PM.
                int? x = (Tools.Nvl(xAppHour,0) + ((xBorder.Name.Contains('P')) ? 12 : 0));
                sv1.ScrollToVerticalOffset((Tools.Nvl(x,0)-1) * 130);
                ColorBorderAppTimeHour(x);
            }
        }
        /// <summary>
        /// Uses mode 2, the hour header borders. The chosen hour gets a partly transparent tint,
        /// and every other hour gets alpha 0, which is fully transparent, so only one row is
        /// highlighted. A null hour matches no i, so all rows are cleared.
        /// </summary>
        private void ColorBorderAppTimeHour(int? vAppHour)
        {
            for (int i = 1; i <= 24; i++)
            {
                if (i == vAppHour)
                {
                    ((Border)GetControlFromHour(i,2)).Background = new SolidColorBrush(Color.FromArgb(133, 191, 240, 187));
                }
                else
                {
                    ((Border)GetControlFromHour(i, 2)).Background = new SolidColorBrush(Color.FromArgb(0, 191, 240, 187));
                }
            }
        }
        /// <summary>
        /// Marker colours are set in two passes. First each hour marker (mode 3) gets one colour if
        /// its panel has notes and another if it has none. Then every hour that holds a confirmed
        /// booking is painted a third colour, which wins over the first pass.
        /// </summary>
        private void CheckBookingColor()
        {
            StackPanel xStackPanel;
            for (int i = 1; i <= 24; i++)
            {
                xStackPanel = (StackPanel)GetControlFromHour(i,1);
                if (xStackPanel.Children.Count > 0)
                {
                    ((Border)GetControlFromHour(i, 3)).Background = new SolidColorBrush(Color.FromArgb(255, 145, 162, 255));
                }
                else
                {
                    ((Border)GetControlFromHour(i, 3)).Background = new SolidColorBrush(Color.FromArgb(255, 187, 237, 183));
                }
            }
            // The panel pass can run before the first load, when the collection is still null, so
            // the confirmation pass is guarded.
            if (_HosAppointments != null)
            {
                foreach (HosAppointments item in _HosAppointments)
                {
                    if (item.App_Is_Booking_Confirmation == 1)
                    {
                        ((Border)GetControlFromHour(item.App_Time_Hour, 3)).Background = new SolidColorBrush(Color.FromArgb(255, 255, 143, 156));
                    }
                }
            }
        }
        #endregion

        #region change date
        /// <summary>
        /// Any change in the picker, including one set in code by the search handler, turns the
        /// picker text into _AppDate and reloads the day from the service.
        /// </summary>
        private void dtpChosenDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            _AppDate = (Tools.Date_To_Char(Tools.Nvl(this.dtpChosenDate.Text, "0"))).ToString();
            GetAllAppointments();
        }
        #endregion

        #region Search

        /// <summary>
        /// Opens a search window over the appointments data; each SearchColumnInfo names a column
        /// with its Arabic and English headers and width, and the APP_ID column is given width 0.
        /// The result is handled when the search control closes.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            List<SearchColumnInfo> columnSearch = new List<SearchColumnInfo>();
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_ID", ColWidth = 0 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 30 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_INS_P_NAME", ColNameE = "APP_INS_P_NAME", ColHeaderA = @"الاسم", ColHeaderE = @"Name", ColWidth = 200 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_TIME_MINUTE", ColNameE = "APP_TIME_MINUTE", ColHeaderA = @"الدقيقة", ColHeaderE = @"Minute", ColWidth = 70 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_TIME_HOUR", ColNameE = "APP_TIME_HOUR", ColHeaderA = @"الساعة", ColHeaderE = @"Hour", ColWidth = 70 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_DATE", ColNameE = "APP_DATE", ColHeaderA = @"التاريخ", ColHeaderE = @"Date", SearchMode = SearchMode.Date, ColWidth = 120 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_IS_BOOKING_CONFIRMATION", ColNameE = "APP_IS_BOOKING_CONFIRMATION", ColHeaderA = @"تأكيد الحجز", ColHeaderE = @"Confirm App.", ColWidth = 100 });
            columnSearch.Add(new SearchColumnInfo() { ColNameA = "APP_NOTE", ColNameE = "APP_NOTE", ColHeaderA = @"الملاحظات", ColHeaderE = @"Note", ColWidth = 200 });

            ChildWindow1 ssearch = new ChildWindow1();
            
            SearchLargeData xSearchLargeData=null;

            // The search control is hosted inside the child window's root grid and is given that
            // window as ChildWindowHosted.
            xSearchLargeData = new SearchLargeData("APPIONTMENTS", "ALL", "APP_INS_P_NAME@الاسم", "APP_INS_P_NAME@Name", SearchMode.Text, "APP_ID", columnSearch, "");
            
            xSearchLargeData.ChildWindowHosted = ssearch;
            ssearch.rootGrid.Children.Add(xSearchLargeData);
            ssearch.Width = 800;
            ssearch.Height = 400;
            string str = HITMessages.PgAppointmentsSearch;
            ssearch.Title = str;
            xSearchLargeData.Closed += frmSearchOneColumn_ClosedAppointment;
            ssearch.Show();
        }
        /// <summary>
        /// Uses the chosen row's APP_DATE and APP_TIME_HOUR from ReValueDic to move the picker and
        /// the scroll position to the found appointment.
        /// </summary>
        private void frmSearchOneColumn_ClosedAppointment(object sender, EventArgs e)
        {
            SearchBasic d = sender as SearchBasic;
            if (d.DialogResult == true)
            {
                // The found date and the picker date are both turned into the Date_To_Char string
                // form before they are compared. The picker only changes, and so only reloads,
                // when they differ.
                if (Tools.Nvl(d.ReValueDic["APP_DATE"], "") != ((Tools.Date_To_Char(Tools.Nvl(this.dtpChosenDate.Text, "")))).ToString())
                {
                    this.dtpChosenDate.Text =Tools.Char_To_Date(Tools.Nvl(d.ReValueDic["APP_DATE"], ""));
                    // The flag is set after the picker text, but before the async reload can
                    // finish, so the completion handler still sees it and keeps the search hour.
                    _IsDatePickerChangeDueToSearch = true;
                }
                // The found hour is stored as it is. The scroll and highlight below use it at
                // once, and a later reload keeps them because of the flag.
                _AppHour = Tools.Nvl(d.ReValueDic["APP_TIME_HOUR"],0);
                sv1.ScrollToVerticalOffset(((Tools.Nvl(_AppHour,1) - 1) * 130));
                ColorBorderAppTimeHour(Tools.Nvl(_AppHour,1));
            }
        }
        #endregion

    }

}
