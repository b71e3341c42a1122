/*
 * Resets the reference form to a blank state. It clears validation errors and empties every text
 * box, the label and the checkbox. It zeroes the id fields kept beside the lookup text boxes,
 * replaces the accounts entity with a fresh one whose six detail collections are empty, and
 * rebinds the six grids to those collections. It then calls the per-section clear methods in
 * order, Sp1 to Sp6. The id fields and the text boxes are separate state, and FillData sets both
 * from a loaded entity, so a reset has to cover both or an old id would remain behind an empty
 * box.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using System.Reflection.Emit;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region GLOBAL

        private void ClearFields()
        {
            validationSummary.Errors.Clear();
            // Zero is also the fallback FillData uses when the loaded entity has no reference id.
            _LgsRefId = 0;
            txtLgsRefNum.Text = "";
            txtClnNumClient.Text = "";
            lblLgsBlNum.Content = "";
            txtClnNumConsignee.Text = "";
            txtClnNumForwarder.Text = "";
            txtClnNameClient.Text = "";
            txtClnNameConsignee.Text = "";
            txtClnNameForwarder.Text = "";
            dtpLgsRefDate.Text = "";

            // These ids are the values behind the number and name boxes cleared above and below.
            // Each is zeroed next to its boxes so no id from the previous record stays selected.
            _ClnIdClient = 0;
            _ClnIdConsignee = 0;
            _LgsBlId = 0;
            _ClnIdForwarder = 0;
            _LgsTrnsId = 0;
            _LgsLdUnldIdLd = 0;
            _LgsLdUnldIdUnld = 0;
            _LgsDecClsId = 0;
            _LgsPacId = 0;
            _ClnIdConsider = 0;

            txtLgsPacNum.Text = "";
            txtLgsPacName.Text = "";
            txtLgsDecClsNum.Text = "";
            txtLgsDecClsName.Text = "";
            txtLgsTrnsNum.Text = "";
            txtLgsTrnsName.Text = "";
            txtLgsLdUnldNumLd.Text = "";
            txtLgsLdUnldNameLd.Text = "";
            txtLgsLdUnldNumUnld.Text = "";
            txtLgsLdUnldNameUnld.Text = "";

            txtLgsRefLdTime.Text = "";
            txtLgsRefUnldTime.Text = "";
            txtLgsRefCars.Text = "";
            txtLgsRefMissing.Text = "";
            txtLgsRefSignNum.Text = "";
            txtLgsRefAgreement.Text = "";
            // Set to false, not null, so the box shows an explicit unticked state.
            ckbLgsRefWagesPaidFlag.IsChecked = false;
            txtClnNumConsider.Text = "";
            txtClnNameConsider.Text = "";
            txtLgsRefPhone.Text = "";
            txtLgsRefSource.Text = "";
            txtLgsRefNote.Text = "";

            // The deleted-items list is emptied here and again after the grids are rebound.
            // GetLgsReferences_Completed also empties it whenever a record loads.
            _obsDeletedEntitiesInfo.Clear();

            // A new entity needs each detail collection created explicitly, because the grids
            // below bind directly to these collections.
            _LgsRefAccountsOne = new RENVAREX.Entities.OtherEntities.LgsRefAccounts();
            _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefdTruk_DrvOwnerLd>();
            _LgsRefAccountsOne.ObsLgsRefdCommon = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefdCommon>();
            _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefd_ContainerSpecs>();
            _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefd_TruckSpecs>();
            _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefd_PalletSpecs>();
            _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs = new ObservableCollection<RENVAREX.Entities.OtherEntities.LgsRefd_ItmSpecs>();


            // The grids must be rebound. Each one still holds a reference to the collection it was
            // given before, so replacing the entity alone would leave the old rows visible.
            dg1.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdCommon;
            dg2.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd;
            dg3.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ContainerSpecs;
            dg4.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_TruckSpecs;
            dg5.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs;
            dg6.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs;


            _obsDeletedEntitiesInfo.Clear();

            // Sp1
            ClearSp1();
            // Sp2
            ClearSp2();
            // sp3
            ClearSp3();
            // sp4
            ClearSp4();
            // sp5
            ClearSp5();
            // sp6
            ClearSp6();


        }

        /// <summary>
        /// Resets the sp3 entry area: its selected id returns to 0, and its name and quantity boxes
        /// are emptied.
        /// </summary>
        private void ClearSp3()
        {
            _sp3LgsCntSpsId = 0;
            sp3txtLgsCntSpsName.Text = "";
            sp3txtLgsRefdCntSpsQuantity.Text = "";
        }

        /// <summary>
        /// Resets the sp4 entry area: its selected id returns to 0, and its length, width, height,
        /// loading weight and quantity boxes are emptied.
        /// </summary>
        private void ClearSp4()
        {
            _sp4LgsTrckSpsId = 0;
            sp4txtLgsTrckSpsLength.Text = "";
            sp4txtLgsTrckSpsWidth.Text = "";
            sp4txtLgsTrckSpsHeight.Text = "";
            sp4txtLgsTrckSpsLoadingWeight.Text = "";
            sp4txtLgsRefdTrckSpsQuantity.Text = "";
        }

        /// <summary>
        /// Resets the sp5 entry area: its selected id returns to 0, and its name and quantity boxes
        /// are emptied.
        /// </summary>
        private void ClearSp5()
        {
            _sp5LgsPltSpsId = 0;
            sp5txtLgsPltSpsName.Text = "";
            sp5txtLgsRefdPltSpsQuantity.Text = "";
        }

        #endregion GLOBAL
    }
}
