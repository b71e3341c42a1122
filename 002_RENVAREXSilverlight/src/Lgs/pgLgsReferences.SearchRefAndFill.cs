/*
 * Searches for a stored reference and loads it into the page. SearchRef opens a SearchLargeData
 * dialog inside a floating window and passes a caller tag as its UserState. When the dialog closes
 * with a positive result, the chosen LGS_REF_ID goes to the service's GetLgsReferencesAsync
 * together with that tag, and the busy indicator stays on until the reply arrives. The completion
 * handler stops on a transport or entity error. Otherwise it stores the returned entity, and
 * FillData copies its fields into the controls and binds the six grids to its collections. With
 * the tag "btnGetFormRef", the loaded record's content is kept but the page's current reference
 * ids are restored, so the data is attached to the record already on screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.LgsLgsService;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region SEARCH Reference

        /// <summary>
        /// The tag "btnSearch" only passes through as UserState. Of the tags, only "btnGetFormRef"
        /// changes what happens after the dialog closes.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchRef("btnSearch");


        }
        /// <summary>
        /// type becomes the dialog's UserState, with null turned into an empty string, and is later
        /// handed to the service call unchanged.
        /// </summary>
        private void SearchRef(string type)
        {

            // The first column is the key: it has no header or width and is not searchable. Its
            // name matches the key argument given to SearchLargeData, and the closed handler reads
            // it back from ReValueDic. The other columns set a search mode to suit their data:
            // NumberBeginning for numbers, Text for text, Date for dates.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> cols2 =
                new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>()
                 {
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_REF_ID",ColNameE="LGS_REF_ID"
                     },
                     
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "CLN_NUM_CLIENT",ColHeaderA="رقم العميل",ColHeaderE="Acc no.", ColWidth=100,SearchMode=SearchMode.NumberBeginning,IsSerchable=true
                     },

                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "CLN_NAME_A_CLIENT",ColNameE="CLN_NAME_E_CLIENT",ColHeaderA="اسم العميل",ColHeaderE="Acc name", ColWidth=150,SearchMode=SearchMode.Text,IsSerchable=true
                     },

                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_BL_NUM",ColNameE="LGS_BL_NUM",ColHeaderA="رقم الفاتورة",ColHeaderE="Inv no.", ColWidth=90,SearchMode=SearchMode.NumberBeginning,IsSerchable=true
                     },
                     
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_BL_DATE",ColNameE="LGS_BL_DATE",ColHeaderA="تاريخ الفاتورة",ColHeaderE="Inv date", ColWidth=100,SearchMode=SearchMode.Date,IsSerchable=true
                    },

                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_REF_NUM",ColNameE="LGS_REF_NUM",ColHeaderA="رقم الاشارة",ColHeaderE="Ref no.", ColWidth=150,SearchMode=SearchMode.Text,IsSerchable=true
                     },
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_REF_DATE",ColNameE="LGS_REF_DATE",ColHeaderA="تاريخ الاشارة",ColHeaderE="Ref date", ColWidth=100,SearchMode=SearchMode.Date,IsSerchable=true
                     }
                   
                 };

            FloatingWindow1 wd = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frm;
            frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "REF", "LGS_REF_ID", cols2);
            // After the dialog closes, focus goes to the edit button.
            frm.FocusedControlAfterClosed = this.btnEdit;
            frm.SearchValue =  "";
            // The dialog is given a reference to the window that hosts it and is placed in that
            // window's root grid. The window is registered in FloatingWinHst before it is shown.
            frm.FloatingWindowHosted = wd;
            wd.rootGrid.Children.Add(frm);
            wd.Width = 850;
            wd.Height = 400;
            FloatingWinHst.Add(wd);
            string strHeader = "Search ";
            wd.Title = strHeader;
            frm.UserState = ToolsShare.Nvl(type, "");
            // The handler is attached before Show so the dialog's close is always observed.
            frm.Closed += new System.EventHandler(frmSearchLargeData_Closed);
            wd.Show();

        }

        /// <summary>
        /// Only a DialogResult of true does anything. A cancelled or dismissed search leaves the
        /// page unchanged.
        /// </summary>
        void frmSearchLargeData_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                // The selected id falls back to 0 if the key column has no value.
                var selectedRefId = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_REF_ID"], 0);
                // For any tag except "btnGetFormRef", the selection becomes the page's current
                // reference. For "btnGetFormRef", _LgsRefId keeps the record already on screen.
                if (ToolsShare.Nvl(frmSearch.UserState, "") != "btnGetFormRef")
                {
                    _LgsRefId = selectedRefId;
                }


                // AddDellItems runs only on the "btnGetFormRef" path with a real id (above 0), and
                // it runs before the new data is requested.
                if (ToolsShare.Nvl(frmSearch.UserState, "") == "btnGetFormRef" && ToolsShare.Nvl(selectedRefId, 0) > 0)
                {
                    AddDellItems();
                }

                svcLgsClient Clnclient = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                Clnclient.GetLgsReferencesCompleted += new EventHandler<GetLgsReferencesCompletedEventArgs>(GetLgsReferences_Completed);
                // The tag is sent as the async user state, so the completion handler can tell
                // which path started the load.
                Clnclient.GetLgsReferencesAsync(selectedRefId, ToolsShare.Nvl(frmSearch.UserState, ""));
                // The indicator stays busy until GetLgsReferences_Completed, which clears it on
                // every exit.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

            }
        }
        #endregion

        /// <summary>
        /// Checks run in this order: transport error, then entity-level error, then load. Each
        /// early return first hides the busy indicator.
        /// </summary>
        private void GetLgsReferences_Completed(Object sender, GetLgsReferencesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The service reports errors inside the first result entity. Any answer from
            // IsErrorEntity other than "CONTINUE" is shown as the message, and loading stops.
            string strHaveError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strHaveError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;

                MessageBoxPopUp.Show(strHaveError);
                return;
            }


            _LgsRefAccountsOne = e.Result[0];
            _obsDeletedEntitiesInfo.Clear();
            // The current ids are captured before FillData, because FillData overwrites both with
            // the loaded record's id. Example: the screen shows reference 12, and "btnGetFormRef"
            // picks 30. The snapshot holds 12, FillData sets both ids to 30, and the block below
            // puts 12 back.
            decimal LgsRefIdDateShow = ToolsShare.Nvl(_LgsRefId, (decimal)0);
            decimal LgsRefIdOldDateShow = ToolsShare.Nvl(_LgsRefIdOld, (decimal)0);


            FillData(_LgsRefAccountsOne);

            if (ToolsShare.Nvl(e.UserState, "") == "btnGetFormRef")
            {
                // The loaded entity and _LgsRefId take the on-screen id again, and _LgsRefIdOld
                // returns to its pre-load value. Only then is EmptingObsId called.
                _LgsRefAccountsOne.Lgs_Ref_Id = ToolsShare.Nvl(LgsRefIdDateShow, 0);
                _LgsRefId = ToolsShare.Nvl(LgsRefIdDateShow, 0);
                _LgsRefIdOld = ToolsShare.Nvl(LgsRefIdOldDateShow, 0);
                EmptingObsId();
            }


            // When _Type is "BILL", the buttons and fields are enabled after every successful
            // load.
            if (ToolsShare.Nvl(_Type, "") == "BILL")
            {
                EnableBtnFields(true);
            }


            MybusyIndicator.IsBusy = false;

        }


        /// <summary>
        /// Copies one entity into the form. For every looked-up item, the internal id, the number
        /// box and the language-dependent name box are filled together. Null values become 0 or an
        /// empty string.
        /// </summary>
        private void FillData(RENVAREX.Entities.OtherEntities.LgsRefAccounts lgsRefAccounts)
        {
            // The label shows a prefixed number only when the entity carries one. Otherwise it is
            // cleared, so a previous record's value never remains.
            if (ToolsShare.Nvl(lgsRefAccounts.Lgs_Bl_Num, "") != "")
            {
                lblLgsBlNum.Content = "من عرض رقم:" + ToolsShare.Nvl(lgsRefAccounts.Lgs_Bl_Num, "");
            }
            else
            {
                lblLgsBlNum.Content = "";
            }

            // After a plain load, _LgsRefIdOld equals _LgsRefId. GetLgsReferences_Completed
            // changes them only on the "btnGetFormRef" path.
            _LgsRefId = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Id, 0);
            _LgsRefIdOld = ToolsShare.Nvl(_LgsRefId, 0);
            txtLgsRefNum.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Num, "");
            // The stored date string is converted by Tools.Char_To_Date before it reaches the date
            // picker.
            dtpLgsRefDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Date, ""));


            _ClnIdClient = ToolsShare.Nvl(lgsRefAccounts.Cln_Id_Client, 0);
            _ClnIdConsignee = ToolsShare.Nvl(lgsRefAccounts.Cln_Id_Consignee, 0);
            _ClnIdForwarder = ToolsShare.Nvl(lgsRefAccounts.Cln_Id_Forwarder, 0);
            _LgsTrnsId = ToolsShare.Nvl(lgsRefAccounts.Lgs_Trns_Id, 0);
            _LgsLdUnldIdLd = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Id_Ld, 0);
            _LgsLdUnldIdUnld = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Id_Unld, 0);
            _LgsDecClsId = ToolsShare.Nvl(lgsRefAccounts.Lgs_Dec_Cls_Id, 0);
            _LgsPacId = ToolsShare.Nvl(lgsRefAccounts.Lgs_Pac_Id, 0);
            _ClnIdConsider = ToolsShare.Nvl(lgsRefAccounts.Cln_Id_Consider, (decimal)0);

            txtClnNumClient.Text = ToolsShare.Nvl(lgsRefAccounts.Cln_Num_Client, "");
            txtClnNumConsignee.Text = ToolsShare.Nvl(lgsRefAccounts.Cln_Num_Consignee, "");
            txtClnNumForwarder.Text = ToolsShare.Nvl(lgsRefAccounts.Cln_Num_Forwarder, "");
            // Arabic selects the _A name fields. Any other language selects the _E fields.
            txtClnNameClient.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Cln_Name_A_Client, "") : ToolsShare.Nvl(lgsRefAccounts.Cln_Name_E_Client, "");
            txtClnNameConsignee.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Cln_Name_A_Consignee, "") : ToolsShare.Nvl(lgsRefAccounts.Cln_Name_E_Consignee, "");
            txtClnNameForwarder.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Cln_Name_A_Forwarder, "") : ToolsShare.Nvl(lgsRefAccounts.Cln_Name_E_Forwarder, "");

            txtClnNumConsider.Text = ToolsShare.Nvl(lgsRefAccounts.Cln_Num_Consider, "");
            txtClnNameConsider.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Cln_Name_A_Consider, "") : ToolsShare.Nvl(lgsRefAccounts.Cln_Name_E_Consider, "");


            txtLgsRefPhone.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Phone, "");
            txtLgsRefSource.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Source, "");
            // A missing flag value shows as unticked.
            ckbLgsRefWagesPaidFlag.IsChecked = ToolsShare.NvlIntToBool(lgsRefAccounts.Lgs_Ref_Wages_Paid_Flag,false);

            txtLgsDecClsNum.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Dec_Cls_Num, "");
            txtLgsDecClsName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Lgs_Dec_Cls_Name_A, "") : ToolsShare.Nvl(lgsRefAccounts.Lgs_Dec_Cls_Name_E, "");
            txtLgsTrnsNum.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Trns_Num, "");
            txtLgsTrnsName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Lgs_Trns_Name_A, "") : ToolsShare.Nvl(lgsRefAccounts.Lgs_Trns_Name_E, "");
            txtLgsLdUnldNumLd.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Num_Ld, "");
            txtLgsLdUnldNameLd.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Name_A_Ld, "") : ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Name_E_Ld, "");
            txtLgsLdUnldNumUnld.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Num_Unld, "");
            txtLgsLdUnldNameUnld.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Name_A_Unld, "") : ToolsShare.Nvl(lgsRefAccounts.Lgs_Ld_Unld_Name_E_Unld, "");
            txtLgsRefLdTime.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Ld_Time, "");
            txtLgsRefUnldTime.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Unld_Time, "");
            txtLgsRefCars.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Cars, "");
            txtLgsRefMissing.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Missing, "");
            txtLgsRefSignNum.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Sign_Num, "");
            txtLgsRefAgreement.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Agreement, "");
            txtLgsRefNote.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Ref_Note, "");
            txtLgsPacNum.Text = ToolsShare.Nvl(lgsRefAccounts.Lgs_Pac_Num, "");
            txtLgsPacName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(lgsRefAccounts.Lgs_Pac_Name_A, "") : ToolsShare.Nvl(lgsRefAccounts.Lgs_Pac_Name_E, "");

            // CalculatSp2 runs after all header fields are filled and before the grids are
            // rebound.
            CalculatSp2();

            // The grids bind to _LgsRefAccountsOne, not to the parameter. The only caller shown
            // passes that same object, so the two match.
            dg1.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdCommon;
            dg2.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd;
            dg3.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs;
            dg4.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs;
            dg5.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs;
            dg6.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs;



        }

    }
}
