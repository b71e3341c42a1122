/*
 * Loads, edits, saves and steps through container expense records on this page. Records reach the
 * form through GetCShContainerExpFromCarShipContExpId_Completed, which converts row dates for
 * display and calls FillData, while ClearData resets the same fields and grids for a new record.
 * Saving validates the form and the grid totals, copies the header and grid rows into service
 * entities, and calls the shipping service asynchronously; a positive saved id is then reloaded
 * through the same load handler. Cancel and navigation also end in that handler, so
 * _CShContainerExpOne, the date flags and the two deleted-row lists are shared state that each
 * successful load resets.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using Proxy = RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        /// <summary>
        /// Copies a record into the form and binds both grids to that record's own collections, so
        /// grid edits change the record directly. When called from the load handler the record is
        /// _CShContainerExpOne, which btnSave_Click later reads.
        /// </summary>
        private void FillData(CShContainerExp cShContainerExp)
        {
            // The three header date flags start at "0", while the flag for the sp1 picker is
            // always reset to "1".
            _DicChangedDate["dtpCarShipContExpDate"] = "0";
            _DicChangedDate["dtpCarShipContArvDate"] = "0";
            _DicChangedDate["dtpCarShipContArvDateAqaba"] = "0";
            _DicChangedDate["sp1dtpCarShipContExpdDate"] = "1";

            // This comparison runs before the pickers are overwritten below, so it matches the
            // date already on screen against the incoming record. Example: if the picker's
            // Date_To_Char form equals the record's stored string, or the record has no date, the
            // flag becomes "1"; otherwise it stays "0".
            if (ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text) == cShContainerExp.Car_Ship_Cont_Exp_Date ||
               ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Date, "") == "")
            {
                _DicChangedDate["dtpCarShipContExpDate"] = "1";
            }

            if (ToolsShare.Date_To_Char(dtpCarShipContArvDate.Text) == cShContainerExp.Car_Ship_Cont_Arv_Date ||
               ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Arv_Date, "") == "")
            {
                _DicChangedDate["dtpCarShipContArvDate"] = "1";
            }

            if (ToolsShare.Date_To_Char(dtpCarShipContArvDateAqaba.Text) == cShContainerExp.Car_Ship_Cont_Arv_Date_Aqaba ||
               ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Arv_Date_Aqaba, "") == "")
            {
                _DicChangedDate["dtpCarShipContArvDateAqaba"] = "1";
            }

            // Null ids become 0; btnSave_Click sends _CarShipContExpId as the header id, so the
            // loaded record is saved under its own id.
            _AccId = ToolsShare.Nvl(cShContainerExp.Acc_Id, 0m);
            _CarShipContExpId = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Id, 0m);
            _FirstFlag = 0;

            cmbCountryId.SelectedValue = ToolsShare.Nvl(cShContainerExp.Country_Id, 0m);
            // The account name shown follows the UI language: the Arabic name for Arabic,
            // otherwise the English name.
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(cShContainerExp.Acc_Name_A, "") : ToolsShare.Nvl(cShContainerExp.Acc_Name_E, "");
            txtAccNum.Text = ToolsShare.Nvl(cShContainerExp.Acc_Num, "");
            txtCarShipContExpNum.Text = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Num, "");
            txtCarShipContExpContNum.Text = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Cont_Num, "");
            txtCarShipContBillOfLading.Text = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Bill_Of_Lading, "");
            // Stored date strings become picker text through Char_To_Date; btnSave_Click reverses
            // this with Date_To_Char.
            dtpCarShipContExpDate.Text = Tools.Char_To_Date(cShContainerExp.Car_Ship_Cont_Exp_Date);
            dtpCarShipContArvDate.Text = Tools.Char_To_Date(cShContainerExp.Car_Ship_Cont_Arv_Date);
             dtpCarShipContArvDateAqaba.Text = Tools.Char_To_Date(cShContainerExp.Car_Ship_Cont_Arv_Date_Aqaba);
            // A null total shows as 0 in CommonValues.DigitFormat.
            txtCarShipContExpExpTotal.Text = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Exp_Total, 0d).ToString(CommonValues.DigitFormat);
            txtCarShipContExpPartsNum.Text = ToolsShare.Nvl(cShContainerExp.Car_Ship_Cont_Exp_Parts_Num, "");

            dg1.ItemsSource = cShContainerExp.ObsCShContainerExpd;
            dg2.ItemsSource = cShContainerExp.ObsCShContExpdPartion;
        }
        
        /// <summary>
        /// Resets the page to a blank new record: a fresh entity with empty collections, empty
        /// deleted-row lists, zero ids and default control values. Because _CarShipContExpId
        /// becomes 0, the next save sends header id 0.
        /// </summary>
        private void ClearData()
        {
            _CShContainerExpOne = new CShContainerExp();
            _CShContainerExpOne.ObsCShContainerExpd = new ObservableCollection<CShContainerExpd>();
            _CShContainerExpOne.ObsCShContExpdPartion = new ObservableCollection<CShContExpdPartion>();
            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedParts.Clear();

            _AccId = 0m;
            _CarShipContExpId = 0m;
            _FirstFlag = 0;

            cmbCountryId.SelectedIndex = 0;
            txtAccNum.Text = "";
            txtCarShipContExpNum.Text = "";
            txtCarShipContExpContNum.Text = "";
            txtCarShipContBillOfLading.Text = "";
            // A new record defaults its expense date to today and its parts count to 4, while both
            // arrival dates start empty.
            dtpCarShipContExpDate.SelectedDate = DateTime.Now;
            dtpCarShipContArvDate.Text = "";
            dtpCarShipContArvDateAqaba.Text = "";
            txtCarShipContExpExpTotal.Text = (0).ToString(CommonValues.DigitFormat);
            txtCarShipContExpPartsNum.Text = "4";

            // All four date flags become "1" here, unlike FillData, where three of them depend on
            // whether the shown date matches the record.
            _DicChangedDate["dtpCarShipContExpDate"] = "1";
            _DicChangedDate["dtpCarShipContArvDate"] = "1";
            _DicChangedDate["dtpCarShipContArvDateAqaba"] = "1";
            _DicChangedDate["sp1dtpCarShipContExpdDate"] = "1";

            // The grids are bound to the new empty collections, so rows added afterwards are the
            // ones btnSave_Click reads.
            dg1.ItemsSource = _CShContainerExpOne.ObsCShContainerExpd;
            dg2.ItemsSource = _CShContainerExpOne.ObsCShContExpdPartion;
        }

        /// <summary>
        /// Editing is allowed only when the form shows a number and the loaded record has a
        /// non-zero id; otherwise a message in the current language is shown and the fields stay
        /// locked. If the language is neither Arabic nor English, no message appears but editing is
        /// still refused.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtCarShipContExpNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0m) == 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("لا يوجد شيئ للتعديل");

                if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("There is nothing to edit");

                return;
            }

            EnableBtnFields(true);
        }

        /// <summary>
        /// Saving runs in three stages: field validation, total checks against the grids, then
        /// building and sending the service request. A failed stage returns before the busy
        /// indicator is turned on or the service is called.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first so HasDisplayedErrors below reflects only this attempt.
            validationSummary.Errors.Clear();

            cmbCountryId.RaiseValidationErrorCmb();

            txtCarShipContBillOfLading.RaiseValidationError();
            txtCarShipContExpContNum.RaiseValidationError();

            // A date picker is validated only when its flag holds 2; the "0" and "1" written by
            // FillData and ClearData skip the check.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipContExpDate"], 0) == 2)
            {
                dtpCarShipContExpDate.RaiseValidationErrorDtp();
            }

            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipContArvDate"], 0) == 2)
            {
                dtpCarShipContArvDate.RaiseValidationErrorDtp();
            }
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipContArvDateAqaba"], 0) == 2)
            {
                dtpCarShipContArvDateAqaba.RaiseValidationErrorDtp();
            }

            if (validationSummary.HasDisplayedErrors)
                return;

            // validate expense amount after check expense amount less than total
            if (_CShContainerExpOne.ObsCShContExpdPartion.Count > 0)
            {
                // The total checks run only when there are partition rows; with none, the save
                // goes straight to building the request. Partition amounts and parts are summed,
                // and expense detail amounts are summed separately, with nulls counted as 0.
                double dAmountParts = 0, dExpTotalParts = 0;

                foreach (CShContExpdPartion p in _CShContainerExpOne.ObsCShContExpdPartion)
                {
                    dAmountParts += ToolsShare.Nvl(p.Car_Ship_Cont_Exp_Prt_Amount, 0d);
                    dExpTotalParts += ToolsShare.Nvl(p.Car_Ship_Cont_Exp_Prt_Part, 0d);
                }

                double dExpTotal = 0;
                foreach (CShContainerExpd d in _CShContainerExpOne.ObsCShContainerExpd)
                {
                    dExpTotal += ToolsShare.Nvl(d.Car_Ship_Cont_Expd_Amount, 0d);

                }

                double dbiff;
                // Example: partition amounts 60 and 40 give 100, detail amounts 30 and 50 give 80,
                // so dbiff is 20, the first alert is shown and the save stops. Rounding to 8
                // places keeps floating-point residue, such as 0.1 + 0.2 - 0.3, from counting as a
                // difference.
                dbiff = dAmountParts - dExpTotal;
                if (Math.Round(ToolsShare.Nvl(dbiff, 0d), 8) > 0)
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();

                    msg.Show(HITMessages.Alert, string.Format(ToolsShare.Nvl(HITMessages.ContExpAmountLessThanTotal, ""),
                            (dAmountParts - ToolsShare.Nvl(txtCarShipContExpExpTotal.Text, 0d))), Buttons.OkCancel);
                    return;
                }
                else if (Math.Round(ToolsShare.Nvl(dbiff, 0d), 8) < 0)
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();

                    msg.Show(HITMessages.Alert, string.Format(ToolsShare.Nvl(HITMessages.ContExpAmountGraterThanTotal, ""),
                           ToolsShare.Nvl(txtCarShipContExpExpTotal.Text, 0d) - dAmountParts), Buttons.OkCancel);
                    return;
                }

                // check expense parts less than total parts
                dbiff = dExpTotalParts - ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0d);

                // Here dbiff compares the summed partition parts with the parts count typed in the
                // form. Example: a count of 4 with partition parts 1 and 2 gives -1, so
                // PartsLessThanAvailable is shown and nothing is saved; the two must match after
                // rounding.
                if (Math.Round(ToolsShare.Nvl(dbiff, 0d), 8) > 0)
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Show(HITMessages.Alert, HITMessages.PartsLargerThanAvailable, Buttons.OkCancel);
                    return;
                }
                else if (Math.Round(ToolsShare.Nvl(dbiff, 0d), 8) < 0)
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Show(HITMessages.Alert, HITMessages.PartsLessThanAvailable, Buttons.OkCancel);
                    return;
                }
            }


            // Header fields come from the form controls rather than from _CShContainerExpOne,
            // except the id, which comes from _CarShipContExpId as set by FillData or ClearData.
            var cShCarShipContainerExp = new RENVAREX.Entities.CarShipping.CarShipContainerExp();
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(_CarShipContExpId, 0m);
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Num = ToolsShare.Nvl(txtCarShipContExpNum.Text, "");
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Cont_Num = ToolsShare.Nvl(txtCarShipContExpContNum.Text, "");
            cShCarShipContainerExp.Car_Ship_Cont_Bill_Of_Lading = ToolsShare.Nvl(txtCarShipContBillOfLading.Text, "");
            // Date_To_Char turns picker text back into the stored string form that FillData read
            // with Char_To_Date.
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Date = ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text);
            cShCarShipContainerExp.Car_Ship_Cont_Arv_Date = ToolsShare.Date_To_Char(dtpCarShipContArvDate.Text);
            cShCarShipContainerExp.Car_Ship_Cont_Arv_Date_Aqaba = ToolsShare.Date_To_Char(dtpCarShipContArvDateAqaba.Text);
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Exp_Total = ToolsShare.Nvl(txtCarShipContExpExpTotal.Text, 0d);
            cShCarShipContainerExp.Car_Ship_Cont_Exp_Parts_Num = ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0);
            cShCarShipContainerExp.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m);

            var oCShCarShipContainerExpd = new ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd>();
            // Each expense grid row becomes one service detail entity; its date, converted to
            // display form on load, is converted back to stored form here.
            foreach (CShContainerExpd item in _CShContainerExpOne.ObsCShContainerExpd)
            {
                RENVAREX.Entities.CarShipping.CarShipContainerExpd v = new RENVAREX.Entities.CarShipping.CarShipContainerExpd();
                v.Car_Ship_Cont_Expd_Id = ToolsShare.Nvl(item.Car_Ship_Cont_Expd_Id, 0m);
                v.Acc_Id_Ex = ToolsShare.Nvl(item.Acc_Id_Ex, 0m);
                v.Acc_Id = ToolsShare.Nvl(item.Acc_Id, 0m);
                v.Car_Ship_Cont_Expd_Date = ToolsShare.Date_To_Char(item.Car_Ship_Cont_Expd_Date);
                v.Car_Ship_Cont_Expd_Specs = ToolsShare.Nvl(item.Car_Ship_Cont_Expd_Specs, "");
                v.Car_Ship_Cont_Expd_Amount = ToolsShare.Nvl(item.Car_Ship_Cont_Expd_Amount, 0d);
                v.Rate_Amount = ToolsShare.Nvl(item.Rate_Amount, 0d);
                v.Cur_Id = ToolsShare.Nvl(item.Cur_Id, 0m);
                v.Car_Ship_Cont_Expd_F_Amount = ToolsShare.Nvl(item.Car_Ship_Cont_Expd_F_Amount, 0d);
                oCShCarShipContainerExpd.Add(v);
            }

            var oCShContExpdPartion = new ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion>();
            var oCShCars = new ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars>();
            var oCShCarsd = new ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd>();


            // Each partition row carries data for three service tables, so one row yields a
            // partition entity, a car entity and a card entity sharing the same Car_Ship_Car_Id.
            // The three lists are therefore built in the same order and to the same length.
            foreach (CShContExpdPartion item in _CShContainerExpOne.ObsCShContExpdPartion)
            {
                var oProxy1 = new RENVAREX.Entities.CarShipping.CarShipContExpdPartion();
                oProxy1.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(item.Car_Ship_Cont_Exp_Id, 0m);
                oProxy1.Car_Ship_Car_Id = ToolsShare.Nvl(item.Car_Ship_Car_Id, 0m);
                oProxy1.Car_Ship_Cont_Exp_Prt_Amount = ToolsShare.Nvl(item.Car_Ship_Cont_Exp_Prt_Amount, 0d);
                oProxy1.Car_Ship_Cont_Exp_Prt_Id = ToolsShare.Nvl(item.Car_Ship_Cont_Exp_Prt_Id, 0m);
                oProxy1.Car_Ship_Cont_Exp_Prt_Part = ToolsShare.Nvl(item.Car_Ship_Cont_Exp_Prt_Part, "");
                oCShContExpdPartion.Add(oProxy1);

                // create parts table
                var oProxy2 = new RENVAREX.Entities.CarShipping.CarShipCars();
                oProxy2.Car_Ship_Car_Id = ToolsShare.Nvl(item.Car_Ship_Car_Id, 0m);
                oProxy2.Car_Ship_Car_Chassis = ToolsShare.Nvl(item.Car_Ship_Car_Chassis, "");
                oProxy2.Car_Ship_Car_Lot = ToolsShare.Nvl(item.Car_Ship_Car_Lot, "");
                oProxy2.Car_Ship_Car_Type = ToolsShare.Nvl(item.Car_Ship_Car_Type, "");
                oProxy2.Car_Ship_Car_Model = ToolsShare.Nvl(item.Car_Ship_Car_Model, "");
                oProxy2.Car_Ship_Car_Complet_Expens_Flag = ToolsShare.Nvl(item.Car_Ship_Car_Complet_Expens_Flag, 0);
                oProxy2.Car_Ship_Car_Trnsfr_Crry_Price_Flag = ToolsShare.Nvl(item.Car_Ship_Car_Trnsfr_Crry_Price_Flag, 0);
                oProxy2.Car_Ship_Car_Trnsfr_Crry_Price_Date = ToolsShare.Nvl(item.Car_Ship_Car_Trnsfr_Crry_Price_Date, "");
                // The car entity takes its account id from Acc_Id_Car, while the card entity below
                // uses the row's Acc_Id and Acc_Id_Ex.
                oProxy2.Acc_Id = ToolsShare.Nvl(item.Acc_Id_Car, 0m);
                oProxy2.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(item.Car_Ship_Car_Transfer_Price, 0d);
                oProxy2.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(item.Car_Ship_Car_Expense_Total, 0d);
                oCShCars.Add(oProxy2);

                // create cards table
                var oProxy3 = new RENVAREX.Entities.CarShipping.CarShipCarsd();
                oProxy3.Show_In_Cont_Flag = ToolsShare.Nvl(item.Show_In_Cont_Flag, 0);
                oProxy3.Car_Ship_Card_Id = ToolsShare.Nvl(item.Car_Ship_Card_Id, 0m);
                oProxy3.Car_Ship_Car_Id = ToolsShare.Nvl(item.Car_Ship_Car_Id, 0m);
                oProxy3.Car_Ship_Card_Price = ToolsShare.Nvl(item.Car_Ship_Card_Price, 0d);
                oProxy3.Car_Ship_Card_Date = ToolsShare.Date_To_Char(item.Car_Ship_Card_Date);
                oProxy3.Car_Ship_Card_Specs = ToolsShare.Nvl(item.Car_Ship_Card_Specs, "");
                oProxy3.Acc_Id_Ex = ToolsShare.Nvl(item.Acc_Id_Ex, 0m);
                oProxy3.Acc_Id = ToolsShare.Nvl(item.Acc_Id, 0m);
                oProxy3.Rate_Amount = ToolsShare.Nvl(item.Rate_Amount, 0d);
                oProxy3.Cur_Id = ToolsShare.Nvl(item.Cur_Id, 0m);
                oProxy3.Car_Ship_Card_F_Price = ToolsShare.Nvl(item.Car_Ship_Card_F_Price, 0d);
                oCShCarsd.Add(oProxy3);

            }

            // Removed parts are appended to _obsDeletedEntitiesInfo, which the service receives as
            // the list of deletions; that list is emptied by ClearData and by each successful
            // load.
            foreach (var item in _obsDeletedParts)
            {
                var v = new RENVAREX.BasicEntities.DeletedEntityInfo();
                v.EntityName = item.EntityName;
                v.ColumnName = item.ColumnName;
                v.ColumnData = item.ColumnData;
                _obsDeletedEntitiesInfo.Add(v);
            }

            // The busy indicator stays on until SaveContainerExp_Completed turns it off.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created for each save, and the completion handler is attached before
            // the async call so the result is not missed.
            var clientSaveCShContainerExp = HitWcfFactory.Create<Proxy.svcCarShippingClient>();
            clientSaveCShContainerExp.SaveContainerExpCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.SaveContainerExpCompletedEventArgs>(SaveContainerExp_Completed);
            clientSaveCShContainerExp.SaveContainerExpAsync(cShCarShipContainerExp, oCShCarShipContainerExpd, oCShContExpdPartion, _obsDeletedEntitiesInfo,
                                                                                    oCShCars, oCShCarsd);

        }

        /// <summary>
        /// Handles the save result: an error entity shows its message, a positive result is the
        /// saved id and is reloaded, and zero shows a save error.
        /// </summary>
        void SaveContainerExp_Completed(object sender,
              RENVAREX.Silverlight.CarShippingService.SaveContainerExpCompletedEventArgs e)
        {
            var IsErrorEntity = Tools.IsErrorEntity(e.Result);
            if (IsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(IsErrorEntity);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // For a positive id the busy indicator is turned back on and the record is reread, so
            // the form shows the record as the service returns it.
            if (e.Result > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var clientGetCShContainerExp = HitWcfFactory.Create<Proxy.svcCarShippingClient>();
                clientGetCShContainerExp.GetCShContainerExpFromCarShipContExpIdCompleted +=
                    new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShContainerExpFromCarShipContExpIdCompletedEventArgs>(GetCShContainerExpFromCarShipContExpId_Completed);
                clientGetCShContainerExp.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(e.Result, 0m));

            }
            else if (e.Result == 0)
            {
                // Returning here skips ClearSp1 and EnableBtnFields(false), so the user stays in
                // edit mode with the data still on screen.
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                return;
            }

            // These run as soon as the reload is started, not after it completes.
            ClearSp1();
            EnableBtnFields(false);
        }

        /// <summary>
        /// Shared load handler for save, cancel and navigation. It clears the deleted-row lists,
        /// takes the first returned record or an empty one when nothing comes back, remembers its
        /// id for Cancel, converts row dates for display and fills the form.
        /// </summary>
        void GetCShContainerExpFromCarShipContExpId_Completed(object sender,
            RENVAREX.Silverlight.CarShippingService.GetCShContainerExpFromCarShipContExpIdCompletedEventArgs e)
        {
            // The error check looks at the first returned record, or at null when the result
            // itself is null.
            var IsErrorEntity = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (IsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(IsErrorEntity);
                return;
            }

            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedParts.Clear();

            if (e.Result != null && e.Result.Count > 0)
            {
                _CShContainerExpOne = e.Result[0];
            }
            else
            {
                _CShContainerExpOne = new CShContainerExp();
                _CShContainerExpOne.ObsCShContainerExpd = new ObservableCollection<CShContainerExpd>();
                _CShContainerExpOne.ObsCShContExpdPartion = new ObservableCollection<CShContExpdPartion>();
            }

            // _CarShipContExpIdOld is the id btnCancel_Click reloads; an empty result sets it to
            // 0, so a later Cancel moves to the last record instead.
            _CarShipContExpIdOld = ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0m);

            // Row dates are converted in place to display form because the grids bind to these
            // same objects; btnSave_Click converts them back when saving.
            foreach (var item in _CShContainerExpOne.ObsCShContainerExpd)
            {
                item.Car_Ship_Cont_Expd_Date = Tools.Char_To_Date(item.Car_Ship_Cont_Expd_Date);
            }

            foreach (var item in _CShContainerExpOne.ObsCShContExpdPartion)
            {
                item.Car_Ship_Card_Date = Tools.Char_To_Date(item.Car_Ship_Card_Date);
            }

            FillData(_CShContainerExpOne);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Cancel locks the fields and drops edits by rereading the last loaded record from the
        /// service; when no record with an id was loaded, it moves to the last record instead.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(false);

            if (ToolsShare.Nvl(_CarShipContExpIdOld, 0m) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var clientGetCShContainerExp = HitWcfFactory.Create<Proxy.svcCarShippingClient>();
                clientGetCShContainerExp.GetCShContainerExpFromCarShipContExpIdCompleted +=
                    new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShContainerExpFromCarShipContExpIdCompletedEventArgs>(GetCShContainerExpFromCarShipContExpId_Completed);
                clientGetCShContainerExp.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(_CarShipContExpIdOld, 0m));
            }
            else
            {
                Navigation("LAST");
            }
        }

        /// <summary>
        /// Only the four keywords FIRST, PREVIOUS, NEXT and LAST, in any letter case, start a
        /// request; the current number text is sent along with the keyword.
        /// </summary>
        private void Navigation(string navigation)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (navigation.ToUpper() == "FIRST" || navigation.ToUpper() == "PREVIOUS" ||
                navigation.ToUpper() == "NEXT" || navigation.ToUpper() == "LAST")
            {
                var clientNavigationCShContainer = HitWcfFactory.Create<Proxy.svcCarShippingClient>();
                clientNavigationCShContainer.NavigationContainerCompleted +=
                                    new EventHandler<RENVAREX.Silverlight.CarShippingService.NavigationContainerCompletedEventArgs>(NavigationContainer_Completed);
                clientNavigationCShContainer.NavigationContainerAsync(ToolsShare.Nvl(txtCarShipContExpNum.Text, ""), navigation);
            }
        }

        /// <summary>
        /// Turns a navigation result into a load of one record through the shared load handler.
        /// </summary>
        void NavigationContainer_Completed(object sender,
            RENVAREX.Silverlight.CarShippingService.NavigationContainerCompletedEventArgs e)
        {
            // A failure inside the error check is caught and only turns off the busy indicator.
            // The code then stops without running the loading steps below.
            try
            {
                    var IsErrorEntity = Tools.IsErrorEntity(e.Result);
                    if (IsErrorEntity != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(IsErrorEntity);
                        return;
                    }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            var client = HitWcfFactory.Create<Proxy.svcCarShippingClient>();
            client.GetCShContainerExpFromCarShipContExpIdCompleted +=
                    new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShContainerExpFromCarShipContExpIdCompletedEventArgs>(GetCShContainerExpFromCarShipContExpId_Completed);

            // A non-zero result is the id to load.
            if (e.Result != 0m)
            {
                client.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(e.Result, 0m));
                return;
            }

            // With a zero result, the record already on screen is reloaded when it has an id.
            if (ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0m) > 0)
            {
                client.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0m));
                return;
            }

            // With neither, -1 is requested; if the service returns no rows for it, the load
            // handler fills the form with an empty record.
            client.GetCShContainerExpFromCarShipContExpIdAsync(-1);
        }
    }
}
