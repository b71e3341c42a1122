/*
 * Finishes loading a clearing reference: checks the goods-details result for an error entity,
 * copies each returned row into the goods collection shown in dg2, then awaits the vessel schedule
 * for the current bill and binds it to dg3. The call's user state then picks the ending: "REF"
 * releases one count of the shared busy counter and moves focus, "SAVE" just hides the indicator,
 * and anything else reloads through FillData.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.AccClearBillsService;
using System.Threading.Tasks;

using RENVAREX.Silverlight.Utilities;

using System.Linq.Expressions;
using System.Collections.ObjectModel;



namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills
    {

        async void svcClrBillAccounts_GetGenGoodsDetailsFromClrRefIdCompleted2(object sender, RENVAREX.Silverlight.AccClearReferencesService.GetGenGoodsDetailsFromClrRefIdCompletedEventArgs e)
        {

            string strError;
            try
            {
                // Tools.IsErrorEntity checks the first returned item, and only "CONTINUE" lets
                // processing go on.
                strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                // Busy state is reset before rethrowing so a failure here does not leave the
                // indicator showing.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (e.Result != null)
            {
                _ObsGenGoodsDetails.Clear();

                foreach (RENVAREX.Entities.Reference.GenGoodsDetails item in e.Result)
                {
                    // Each service item is copied into a new entity through FillSharedProperty
                    // instead of adding the returned object itself.
                    RENVAREX.Entities.Reference.GenGoodsDetails genttmp = new RENVAREX.Entities.Reference.GenGoodsDetails();
                    Tools.FillSharedProperty(genttmp, item);

                    _ObsGenGoodsDetails.Add(genttmp);

                }
            }
            else
                _ObsGenGoodsDetails = new ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails>();


            // Rebinding is needed because the else branch replaces the collection instance.
            dg2.ItemsSource = _ObsGenGoodsDetails;

            {
                svcClearBills svcClrBl_vsl = HitWcfFactory.CreateChannel<svcClearBillsClient, svcClearBills>();


                // FromAsync wraps the Begin/End pair so it can be awaited, and a null Bl_Id is
                // sent as 0.
                var _ObsClrVesselSchedule = await Task.Factory.FromAsync<decimal, ObservableCollection<ClrVesselSchedule>>(svcClrBl_vsl.BeginGetClrVesselScheduleFromBlId, svcClrBl_vsl.EndGetClrVesselScheduleFromBlId,
                                                ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, decimal.Zero), null);

                strError = Tools.IsErrorEntity(_ObsClrVesselSchedule.FirstOrDefault());

                // Like the goods error path, this one resets the counter and clears
                // IsBusy.
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }


                // The local variable hides the field of the same name, so the field is set
                // explicitly through this.
                this._ObsClrVesselSchedule = _ObsClrVesselSchedule;

                dg3.ItemsSource = _ObsClrVesselSchedule;
            }
            if (ToolsShare.Nvl(e.UserState, "") == "REF")
            {
                // The counter is shared with other pending loads, so the indicator is hidden only
                // when the last one finishes.
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        MybusyIndicator.IsBusy = false;
                }
                if (HITCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
                {
                    txtBlAttached.Focus();
                }
                else
                {
                    // Otherwise the amount column is scrolled into view and put into edit mode so
                    // the user can type into it right away.
                    dg1.ScrollIntoView(_obsClrBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")]);

                    dg1.Focus();

                    dg1.BeginEdit();
                }


            }
            else if (ToolsShare.Nvl(e.UserState, "") == "SAVE")
                MybusyIndicator.IsBusy = false;
            else
                FillData();

        }


    }
}
