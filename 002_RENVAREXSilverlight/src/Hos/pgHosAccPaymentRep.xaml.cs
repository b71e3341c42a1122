/*
 * Loads every hospital account payment row from the svcHospital4 service and shows the rows in dg1
 * with a running balance and recalculated withdrawal amounts. The constructor only starts the
 * asynchronous request; GetAllDHosAccPaymentRep_Completed does all the work, walking the rows in
 * the order received. Two running totals persist across that walk, the cumulative clinic count and
 * the balance, so each row's computed values depend on every row before it. Each row is changed in
 * place, and the same list is then bound to the grid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosAccPaymentRep : Page
    {
        #region Varaibles
        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<HosAccPaymentRep_Custom> _ObsHosAccPaymentRep_Custom;

        private RENVAREXLaneguage _Lng;

        #endregion
        public pgHosAccPaymentRep()
        {
            InitializeComponent();
            this._ObsHosAccPaymentRep_Custom = new ObservableCollection<HosAccPaymentRep_Custom>();

            #region Function

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client HosService = HitWcfFactory.Create<svcHospital4Client>();
            HosService.GetAllDHosAccPaymentRepCompleted += new EventHandler<GetAllDHosAccPaymentRepCompletedEventArgs>(GetAllDHosAccPaymentRep_Completed);
            HosService.GetAllDHosAccPaymentRepAsync();
            #endregion Function
        }//Constructor
        private void GetAllDHosAccPaymentRep_Completed(object sender, GetAllDHosAccPaymentRepCompletedEventArgs e)
        {
            // Only the first row is checked for an error. Any text other than "CONTINUE" is shown,
            // and the grid stays empty.
            string ErrMsg1 = Tools.IsErrorEntity<HosAccPaymentRep_Custom>(e.Result.FirstOrDefault());
            if (ErrMsg1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrMsg1);
                return;
            }
            if (e.Result != null)
            {
                // TotalBalance is the running account balance. DayClinicCount is the cumulative
                // Day_Dr_Count_Clinic over all rows seen so far, of every type.
                double? TotalBalance = 0;
                int DayClinicCount = 0;
                foreach (HosAccPaymentRep_Custom _RowHosAccPaymentRep_Custom in e.Result)
                {
                    // The count is added before the amount is worked out. Inside the withdrawal
                    // branch, DayClinicCount therefore already includes this row, and
                    // DayClinicCount minus this row's count is the total of the earlier rows.
                    DayClinicCount += ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0);
                    _RowHosAccPaymentRep_Custom.Amount_Date = Tools.Char_To_Date(_RowHosAccPaymentRep_Custom.Amount_Date);
                    if (ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Amount_Type, "") == "إيداع")// Deposit
                    {
                        TotalBalance += ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Amount, (double)0);
                    }
                    else if (ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Amount_Type, "") == "سحب")
                    {
                        // A withdrawal row's Amount is recomputed from tiers of the cumulative
                        // clinic count: units up to 250 cost 0.5 each, units 251 to 500 cost 0.25,
                        // units past 500 cost nothing, and Day_Dr_Count_Hos is added at 1 each.
                        // Example: 100 earlier units and 40 in this row give 40 × 0.5 plus the
                        // hospital count.
                        if (DayClinicCount <= 250)
                        {
                            _RowHosAccPaymentRep_Custom.Amount = ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0.0) * 0.5 + ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                        }
                        else if (DayClinicCount > 250 && DayClinicCount <= 500)
                        {
                            if (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0) <= 250)
                            {
                                // This row crosses 250, and MaxD is the part of it still at or
                                // below 250. Example: 200 earlier and 100 now (cumulative 300)
                                // give MaxD 50, so 50 × 0.5 + 50 × 0.25 = 37.5, plus the hospital
                                // count.
                                int MaxD = 250 - (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0));
                                _RowHosAccPaymentRep_Custom.Amount = MaxD * 0.5 + (ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0.0) - MaxD) * 0.25 + ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                            }
                            else
                            {
                                // Earlier rows already passed 250, so all of this row's units fall
                                // in the 0.25 band.
                                _RowHosAccPaymentRep_Custom.Amount = ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0.0) * 0.25 + ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                            }
                        }
                        else if (DayClinicCount > 500)
                        {
                            if (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0) <= 250)
                            {
                                int MaxD = 250 - (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0));
                                // This row starts at or below 250 and ends past 500; 62.50 equals
                                // the full 251–500 band (250 × 0.25). Example: 200 earlier and 400
                                // now give MaxD 50, so 25 + 62.50, plus the hospital count.
                                _RowHosAccPaymentRep_Custom.Amount = (MaxD) * 0.5 + 62.50 + ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                            }
                            else if (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0) <= 500)
                            {
                                // This row starts inside the 0.25 band and crosses 500. Example:
                                // 400 earlier and 150 now give MaxD 100, so 25, plus the hospital
                                // count.
                                int MaxD = 500 - (DayClinicCount - ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, 0));
                                _RowHosAccPaymentRep_Custom.Amount = MaxD * 0.25 + ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                            }
                            else
                            {
                                // Earlier rows already passed 500, so only the hospital count is
                                // charged.
                                _RowHosAccPaymentRep_Custom.Amount = ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Hos, 0.0);
                            }
                        }
                        // The recomputed Amount is what gets subtracted, not the amount the
                        // service sent.
                        TotalBalance -= ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Amount, (double)0);
                        // Shows this row's clinic count padded to four characters, then the
                        // cumulative total. Example: 40 and 140 give "  40 / 140".
                        _RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic_From = ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Day_Dr_Count_Clinic, "").PadLeft(4, ' ') + " / " + DayClinicCount;
                    }
                    else if (ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Amount_Type, "") == "مدور")
                    {
                        TotalBalance += ToolsShare.Nvl(_RowHosAccPaymentRep_Custom.Balance, (double)0);
                    }
                    // Every row ends with Balance set to the running total after that row. A row
                    // of an unrecognized type leaves the total unchanged.
                    _RowHosAccPaymentRep_Custom.Balance = ToolsShare.Nvl(TotalBalance, (double)0);
                }
                dg1.ItemsSource = e.Result;
            }

            MybusyIndicator.IsBusy = false;
        }//GetAllDHosAccPaymentRep_Completed
    }//Class
}//NameSpace
