/*
 * Loads a collection-process record and its related lists from the svcItemCollectionsProcess WCF
 * service into page fields, then hands the assembled record to FillData. The
 * first/previous/next/last buttons reset the scratch record _OneClctPrc_Itm_Unit_StorTmp and ask
 * the service for a neighbouring record id. That answer then starts a load by id. A separate chain
 * of completion handlers runs in strict order: collected rows, then incoming units, then outgoing
 * units, then employees. Each handler starts the next call only after its own result arrives, and
 * each reads _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, so that id must be set before the chain
 * begins. Most handlers first pass the result, or its first row, through Tools.IsErrorEntity and
 * stop with a message unless it returns "CONTINUE".
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {
        /// <summary>
        /// Fills _OneClctPrc_Itm_Unit_Stor from the first row returned for an item main id, or,
        /// when no rows come back, loads collected rows by the current Clct_Prc_Id. If
        /// IsErrorEntity returns anything other than "CONTINUE", the handler shows that text and
        /// stops. An exception inside the check only clears the busy indicator, and processing goes
        /// on.
        /// </summary>
        private void GetInvItemCollectionsFromItmMainId_Completed(object sender, InvItemCollectionsProcessService.GetInvItemCollectionsFromItmMainIdCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result.FirstOrDefault<ClctPrc_Itm_Unit_Stor>());
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            // The voucher number and type are taken from the form on every path, before the result
            // is inspected, so they follow what the user entered rather than the service row.
            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Num = ToolsShare.Nvl(txtClctPrcNum.Text, "");
            _OneClctPrc_Itm_Unit_Stor.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0M);
            // UserState is split on '#' and only the first segment is compared later, so a state
            // such as "LOAD#NEXT" still gives "LOAD" in userstate[0].
            var userstate = (e.UserState).ToString().Split('#');

            // No rows: the busy indicator is left on with the no-records text, and collected rows
            // are requested for the current Clct_Prc_Id, with -1 as the Nvl fallback. That
            // completion ends in FillData with "NEW".
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                proxy.GetClctdItm_UnitStorFromClctIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctdItm_UnitStorFromClctIdCompletedEventArgs>(GetClctdItm_UnitStorFromClctId_Completed);
                proxy.GetClctdItm_UnitStorFromClctIdAsync(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, -1M));
            }
            else
            {
                if (e.Result.Count > 0)
                {
                    _OneClctPrc_Itm_Unit_StorTmp = e.Result.First();
                    _OneClctPrc_Itm_Unit_Stor.Itm_Main_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Itm_Main_Id, 0M);
                    _OneClctPrc_Itm_Unit_Stor.Itm_Main_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Itm_Main_Id_Damage, 0M);
                    _OneClctPrc_Itm_Unit_Stor.Itm_Num_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Itm_Num_Damage, "");
                    _OneClctPrc_Itm_Unit_Stor.Itm_Name_A_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Itm_Name_A_Damage, "");
                    _OneClctPrc_Itm_Unit_Stor.Unit_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Unit_Id, 0M);
                    _OneClctPrc_Itm_Unit_Stor.Unit_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Unit_Id_Damage, 0M);
                    _OneClctPrc_Itm_Unit_Stor.Unit_Packet = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Unit_Packet, (double)0);
                    _OneClctPrc_Itm_Unit_Stor.Unit_Packet_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Unit_Packet_Damage, (double)0);
                    // The working quantity is fixed at 1, so the quantities copied below are kept
                    // per single unit of the collected item.
                    _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity = (double)1;
                    _OneClctPrc_Itm_Unit_Stor.Stor_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Stor_Id_Damage, 0M);
                    _OneClctPrc_Itm_Unit_Stor.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Inv_Stor_Ref_Id_Damage, 0M);
                    // Damage quantity is scaled to one unit by dividing by the returned row's
                    // Clct_Prc_Quantity. For example, 6 damaged over a quantity of 3 stores 2
                    // here.
                    _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Quantity_Damage / _OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Quantity, (double)0);
                    // Both cost fields are read from _OneClctPrc_Itm_Unit_Stor itself, not from
                    // the service row, so they keep the value the record already had, with 0 as
                    // the Nvl fallback.
                    _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost, (double)0);
                    _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, (double)0);
                    // Only a LOAD state goes on to fetch the collected rows, keyed by the id from
                    // the returned row rather than the current record. Other states stop after
                    // copying the fields.
                    if (ToolsShare.Nvl(userstate[0], "") == "LOAD")
                    {
                        var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                        proxy.GetClctdItm_UnitStorFromClctIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctdItm_UnitStorFromClctIdCompletedEventArgs>(GetClctdItm_UnitStorFromClctId_Completed);
                        proxy.GetClctdItm_UnitStorFromClctIdAsync(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Id, 0M));
                    }
                }                
            }

        }

        /// <summary>
        /// Rebuilds the collected-row list from the service result, dividing each quantity by
        /// _OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Quantity so rows hold per-unit amounts. It then
        /// resets the scratch record and the in and out lists and calls FillData with "NEW". No
        /// IsErrorEntity check is made on this result.
        /// </summary>
        private void GetClctdItm_UnitStorFromClctId_Completed(object sender, InvItemCollectionsProcessService.GetClctdItm_UnitStorFromClctIdCompletedEventArgs e)
        {
            var _obsResult = e.Result;
            // An existing collection is cleared rather than replaced, so anything holding that
            // instance sees the new rows.
            if (_obsClctdPrcItm_UnitStor == null)
            {
                _obsClctdPrcItm_UnitStor = new ObservableCollection<ClctdPrc_Itm_Unit_Stor>();
            }
            else
            {
                _obsClctdPrcItm_UnitStor.Clear();
            }
            // The quantity dictionary is cleared together with the list so its keys match only the
            // rows added below.
            _DicExClctdPrcQuantity.Clear();
            foreach (var OneRow in _obsResult)
            {
                var One = new ClctdPrc_Itm_Unit_Stor();
                One.Itm_Id = ToolsShare.Nvl(OneRow.Itm_Id, 0M);
                One.Itm_Num = ToolsShare.Nvl(OneRow.Itm_Num, "");
                One.Itm_Name_A = ToolsShare.Nvl(OneRow.Itm_Name_A, "");
                One.Itm_Name_E = ToolsShare.Nvl(OneRow.Itm_Name_E, "");
                One.Itm_Id_Damage = ToolsShare.Nvl(OneRow.Itm_Id_Damage, 0M);
                One.Itm_Num_Damage = ToolsShare.Nvl(OneRow.Itm_Num_Damage, "");
                One.Itm_Name_A_Damage = ToolsShare.Nvl(OneRow.Itm_Name_A_Damage, "");
                One.Itm_Name_E_Damage = ToolsShare.Nvl(OneRow.Itm_Name_E_Damage, "");
                // Example: a Clctd_Quantity of 10 with a scratch Clct_Prc_Quantity of 5 stores 2.
                // The scratch record must still hold the loaded row at this point.
                One.Clctd_Prc_Quantity_Damage = ToolsShare.Nvl(OneRow.Clctd_Quantity_Damage / _OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Quantity, (double)0);
                One.Clctd_Prc_Quantity = ToolsShare.Nvl(OneRow.Clctd_Quantity / _OneClctPrc_Itm_Unit_StorTmp.Clct_Prc_Quantity, (double)0);
                One.Clctd_Prc_Quantity_Out = 0;
                One.Clctd_Prc_Quantity_In = 0;
                One.Store_Id = ToolsShare.Nvl(OneRow.Store_Id, 0M);
                One.Stor_Name_A = ToolsShare.Nvl(OneRow.Stor_Name_A, "");
                One.Stor_Id_Damage = ToolsShare.Nvl(OneRow.Stor_Id_Damage, 0M);
                One.Stor_Name_A_Damage = ToolsShare.Nvl(OneRow.Stor_Name_A_Damage, "");
                One.Unit_Id = ToolsShare.Nvl(OneRow.Unit_Id, 0M);
                One.Unit_Name_A = ToolsShare.Nvl(OneRow.Unit_Name_A, "");
                One.Unit_Packet = ToolsShare.Nvl(OneRow.Unit_Packet, (double)0);
                One.Unit_Id_Damage = ToolsShare.Nvl(OneRow.Unit_Id_Damage, 0M);
                One.Unit_Name_A_Damage = ToolsShare.Nvl(OneRow.Unit_Name_A_Damage, "");
                One.Unit_Packet_Damage = ToolsShare.Nvl(OneRow.Unit_Packet_Damage, (double)0);

                One.Clctd_Prc_Cost = ToolsShare.Nvl(OneRow.Clctd_Cost, (double)0);
                One.Clctd_Prc_Total_Cost = ToolsShare.Nvl(OneRow.Clctd_Total_Cost, (double)0);

                One.Inv_Stor_Ref_Id = ToolsShare.Nvl(OneRow.Inv_Stor_Ref_Id, 0M);
                One.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(OneRow.Inv_Stor_Ref_Id_Damage, 0M);

                // A fresh GUID per row links the row to its entry in _DicExClctdPrcQuantity, which
                // records the quantity as first loaded. New GUIDs keep Dictionary.Add from meeting
                // a duplicate key.
                One.Clctd_Prc_Guid_Key = Guid.NewGuid().ToString();
                _obsClctdPrcItm_UnitStor.Add(One);
                _DicExClctdPrcQuantity.Add(ToolsShare.Nvl(One.Clctd_Prc_Guid_Key, ""), ToolsShare.Nvl(One.Clctd_Prc_Quantity, (double)0));
            }
            // The scratch record is reset only after the loop, because every row above divides by
            // its Clct_Prc_Quantity.
            if (_OneClctPrc_Itm_Unit_StorTmp == null)
            {
                _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
            }
            else
            {
                _OneClctPrc_Itm_Unit_StorTmp.ClearFields<ClctPrc_Itm_Unit_Stor>();
            }

            // The in and out lists are replaced with new empty collections rather than cleared, so
            // any earlier instances keep their contents.
            _ObsClctPrcOut_Itm_Unit = new ObservableCollection<ClctPrcOut_Itm_Unit>();
            _ObsClctPrcIn_Itm_Unit = new ObservableCollection<ClctPrcIn_Itm_Unit>();
            FillData(_OneClctPrc_Itm_Unit_Stor, "NEW");

        }
        /// <summary>
        /// Overrides page navigation with an empty body, so arriving at the page starts no load
        /// here.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }


        #region Events by HIT

        /// <summary>
        /// Each move button first resets the scratch record, creating it if null or clearing its
        /// fields otherwise, so fields from the record shown before are not read during the next
        /// load. It then requests the move.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            if (_OneClctPrc_Itm_Unit_StorTmp == null)
            {
                _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
            }
            else
            {
                _OneClctPrc_Itm_Unit_StorTmp.ClearFields<ClctPrc_Itm_Unit_Stor>();
            }
            Navigation("FIRST");
        }

        /// <summary>
        /// Same reset as btnFirst_Click, then asks for the PREVIOUS record, sending the current
        /// number and voucher type.
        /// </summary>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (_OneClctPrc_Itm_Unit_StorTmp == null)
            {
                _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
            }
            else
            {
                _OneClctPrc_Itm_Unit_StorTmp.ClearFields<ClctPrc_Itm_Unit_Stor>();
            }
            Navigation("PREVIOUS");
        }

        /// <summary>
        /// Same reset, then asks for the NEXT record from the current number and voucher type.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (_OneClctPrc_Itm_Unit_StorTmp == null)
            {
                _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
            }
            else
            {
                _OneClctPrc_Itm_Unit_StorTmp.ClearFields<ClctPrc_Itm_Unit_Stor>();
            }
            Navigation("NEXT");
        }


        /// <summary>
        /// Same reset, then asks for the LAST record.
        /// </summary>
        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            if (_OneClctPrc_Itm_Unit_StorTmp == null)
            {
                _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
            }
            else
            {
                _OneClctPrc_Itm_Unit_StorTmp.ClearFields<ClctPrc_Itm_Unit_Stor>();
            }
            Navigation("LAST");
        }

        /// <summary>
        /// التنقل بين الأسماء
        /// </summary>
        /// <param name="vNavigation"></param>
        private void Navigation(string vNavigation)
        {
            // Any string other than the four direction words is ignored, with no call and no busy
            // indicator. The direction is sent both as an argument and as the user state, so
            // Navigation_Completed can append it to its fallback request.
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                proxy.NavigationCompleted += new EventHandler<InvItemCollectionsProcessService.NavigationCompletedEventArgs>(Navigation_Completed);
                proxy.NavigationAsync(txtClctPrcNum.Text, ToolsShare.Nvl(cmbVchrType.SelectedValue, 0M), vNavigation, vNavigation);

            }
        }
        /// <summary>
        /// Receives the id of the record the service found. A nonzero id is loaded with state
        /// "LOAD". Zero, including the Nvl fallback for null, requests id -1 with state "LOAD#"
        /// plus the direction, for example "LOAD#NEXT". Both paths route to
        /// GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed.
        /// </summary>
        private void Navigation_Completed(object sender, InvItemCollectionsProcessService.NavigationCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result);
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }

            var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
            if (ToolsShare.Nvl(e.Result, 0M) != 0)
            {
                proxy.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                proxy.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(ToolsShare.Nvl(e.Result, 0M), "LOAD");
            }
            else
            {
                proxy.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                proxy.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(-1, "LOAD#" + e.UserState.ToString());

            }
            // The busy indicator is set after the request is issued and is left on for the load
            // that follows.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// First link of the load chain. It takes the collected rows for the record, tags each with
        /// a GUID key and its original quantity, then requests the incoming units for
        /// _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id. The chain continues even when this list is empty.
        /// </summary>
        private void GetClctdPrcItm_UnitStorFromClcPrctId_Completed(object sender, InvItemCollectionsProcessService.GetClctdPrcItm_UnitStorFromClcPrctIdCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result.FirstOrDefault<ClctdPrc_Itm_Unit_Stor>());
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result.Count > 0)
            {
                // A non-empty result replaces the field with the service collection itself. The
                // empty case below instead reuses or creates the local instance.
                _obsClctdPrcItm_UnitStor = e.Result;
                _DicExClctdPrcQuantity.Clear();
                foreach (var item in _obsClctdPrcItm_UnitStor)
                {
                    // Keys are regenerated on every load, so the dictionary holds the quantities
                    // just received and no entries from an earlier record.
                    item.Clctd_Prc_Guid_Key = Guid.NewGuid().ToString();
                    _DicExClctdPrcQuantity.Add(ToolsShare.Nvl(item.Clctd_Prc_Guid_Key, ""), ToolsShare.Nvl(item.Clctd_Prc_Quantity, (double)0));
                }
            }
            else
            {
                if (_obsClctdPrcItm_UnitStor == null)
                {
                    _obsClctdPrcItm_UnitStor = new ObservableCollection<ClctdPrc_Itm_Unit_Stor>();
                }
                else
                {
                    _obsClctdPrcItm_UnitStor.Clear();
                }
                // The busy indicator is turned off here only for an empty list. The chain still
                // goes on to the incoming-unit call below.
                MybusyIndicator.IsBusy = false;
            }
            var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
            proxy.GetClctPrcIn_Itm_UnitFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrcIn_Itm_UnitFromClctPrcIdCompletedEventArgs>(GetClctPrcIn_Itm_UnitFromClctPrcId_Completed);
            proxy.GetClctPrcIn_Itm_UnitFromClctPrcIdAsync(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M), "LOAD");
        }
        /// <summary>
        /// Second link. It stores the incoming units and then requests outgoing units for the same
        /// Clct_Prc_Id. A non-empty result replaces the field; otherwise the existing list is
        /// created or cleared.
        /// </summary>
        private void GetClctPrcIn_Itm_UnitFromClctPrcId_Completed(object sender, InvItemCollectionsProcessService.GetClctPrcIn_Itm_UnitFromClctPrcIdCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result.FirstOrDefault<ClctPrcIn_Itm_Unit>());
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result.Count > 0)
            {
                _ObsClctPrcIn_Itm_Unit = e.Result;
            }
            else if (_ObsClctPrcIn_Itm_Unit == null)
            {
                _ObsClctPrcIn_Itm_Unit = new ObservableCollection<ClctPrcIn_Itm_Unit>();
            }
            else
            {
                _ObsClctPrcIn_Itm_Unit.Clear();
            }

            var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
            proxy.GetClctPrcOut_Itm_UnitFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrcOut_Itm_UnitFromClctPrcIdCompletedEventArgs>(GetClctPrcOut_Itm_UnitFromClctPrcId_Completed);
            proxy.GetClctPrcOut_Itm_UnitFromClctPrcIdAsync(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M), "LOAD");
        }


        /// <summary>
        /// Third link. It handles outgoing units the same way, then requests the employees attached
        /// to the same Clct_Prc_Id.
        /// </summary>
        private void GetClctPrcOut_Itm_UnitFromClctPrcId_Completed(object sender, InvItemCollectionsProcessService.GetClctPrcOut_Itm_UnitFromClctPrcIdCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result.FirstOrDefault<ClctPrcOut_Itm_Unit>());
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result.Count > 0)
            {
                _ObsClctPrcOut_Itm_Unit = e.Result;
            }
            else if (_ObsClctPrcOut_Itm_Unit == null)
            {
                _ObsClctPrcOut_Itm_Unit = new ObservableCollection<ClctPrcOut_Itm_Unit>();
            }
            else
            {
                _ObsClctPrcOut_Itm_Unit.Clear();
            }
            var proxy = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
            proxy.GetInvClctPrcEmployeeFromClcPrctIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetInvClctPrcEmployeeFromClcPrctIdCompletedEventArgs>(GetInvClctPrcEmployeeFromClcPrctId_Completed);
            proxy.GetInvClctPrcEmployeeFromClcPrctIdAsync(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M), "LOAD");
        }

        /// <summary>
        /// Last link. It stores the employee list the same way and calls FillData with "Load",
        /// ending the chain started by the collected-row request.
        /// </summary>
        private void GetInvClctPrcEmployeeFromClcPrctId_Completed(object sender, InvItemCollectionsProcessService.GetInvClctPrcEmployeeFromClcPrctIdCompletedEventArgs e)
        {
            try
            {
                string _TranslationErrorResult = Tools.IsErrorEntity(e.Result.FirstOrDefault<InvClctPrcEmployee>());
                if (_TranslationErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_TranslationErrorResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result.Count > 0)
            {
                _ObsInvClctPrcEmployee = e.Result;
            }
            else if (_ObsInvClctPrcEmployee == null)
            {
                _ObsInvClctPrcEmployee = new ObservableCollection<InvClctPrcEmployee>();
            }
            else
            {
                _ObsInvClctPrcEmployee.Clear();
            }
            FillData(_OneClctPrc_Itm_Unit_Stor, "Load");
        }
        #endregion




    }
}
