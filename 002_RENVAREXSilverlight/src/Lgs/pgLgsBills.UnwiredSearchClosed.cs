/*
 * When the bill search dialog closes with a row chosen, this asks a yes/no confirmation. On yes,
 * it first calls AddDellItems if a bill is already held. It then requests the chosen bill from the
 * service by its LGS_BL_ID and shows the busy indicator, leaving the form to be filled by
 * GetLgsBillFromLgsId_Completed.
 */
using System;
using System.Windows.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {

        #region New Search

        void frmSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                MessageBoxPopUp msg = new MessageBoxPopUp(Lng.TrMsgFromProj("Debit"), MessageBoxButton.YesNo, Lng.TrMsgFromProj("Debit Question"), "امدار", "هل تريد امدار هذه الفاتورة");
                msg.Closed += delegate(object sender1, EventArgs e1)
                {
                    if (msg.DialogResult == true)
                    {
                        // A null bill id counts as 0, so AddDellItems is skipped when no saved
                        // bill is loaded.
                        if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0m) > 0)
                        {
                            AddDellItems();
                        }
                        svcLgsClient Svc_Lgs = HitWcfFactory.Create<svcLgsClient>();
                        Svc_Lgs.GetLgsBillFromLgsIdCompleted += new EventHandler<GetLgsBillFromLgsIdCompletedEventArgs>(GetLgsBillFromLgsId_Completed);
                        // A missing LGS_BL_ID is sent as 0, and the search's UserState is sent
                        // upper-cased, with null treated as empty.
                        Svc_Lgs.GetLgsBillFromLgsIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["LGS_BL_ID"], 0m), ToolsShare.Nvl(frmSearch.UserState, "").ToUpper());
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }

                };
                msg.Show();
            }
        }

        #endregion


    }
}
