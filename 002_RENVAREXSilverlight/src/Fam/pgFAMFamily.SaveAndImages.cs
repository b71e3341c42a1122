/*
 * Saves a family record and its photos through WCF services, and loads the family's photo.
 * BtnSave_Click copies the form's controls into the shared _ArgFam object and sends it whole to
 * SaveFamilyAll. Only an "OK" reply starts SavePics, which uploads the current image list and the
 * deleted-image list. LoadGenImages fills _ListGenImages, the list SavePics later sends, and shows
 * the first image. Every service call wraps a Begin/End pair in a Task through FromAsync and
 * awaits it, so the code after each await continues on the page's thread.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;


using RENVAREX.Entities.OtherEntities.Others;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {


        /// <summary>
        /// Stops with a message before any work if _ArgFam holds no family members, whether the
        /// list is null or empty. Otherwise it shows the busy indicator and writes every form field
        /// onto vFamFamilyInfos_O, creating that object first if it is absent. It then gives the
        /// child lists empty collections where they are null and keys members that lack one.
        /// Finally it sends _ArgFam as a single request.
        /// </summary>
        private async void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ArgFam.ListFamFamilies_O == null || _ArgFam.ListFamFamilies_O.Count == 0)
            {
                MessageBoxPopUp.Show("يجب اضافة اسم على الاقل");
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            try
            {
                if (_ArgFam.vFamFamilyInfos_O == null)
                {
                    _ArgFam.vFamFamilyInfos_O = new FamFamilyInfos_O();
                }

                _ArgFam.vFamFamilyInfos_O.Fam_Ref_Id = this._FamRefId;
                _ArgFam.vFamFamilyInfos_O.Fam_Ref_Key = this._FamRefKey;
                // Each control value goes through ToolsShare.Nvl with a fallback: numeric ids and
                // combo selections use a decimal 0, and text fields use an empty string.
                _ArgFam.vFamFamilyInfos_O.Family_Size = ToolsShare.Nvl(txtFamilySize.Text, 0);
                _ArgFam.vFamFamilyInfos_O.Fam_Health_Insurance_Id = ToolsShare.Nvl(cmbFamHealthInsurance.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Fam_Home_Status_Id = ToolsShare.Nvl(cmbFamHomeStatus.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Fam_Home_Type_Id = ToolsShare.Nvl(cmbFamHomeType.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Family_History = ToolsShare.Nvl(txtFamilyHistory.Text, "");
                _ArgFam.vFamFamilyInfos_O.Notes = ToolsShare.Nvl(txtNotes.Text, "");

                _ArgFam.vFamFamilyInfos_O.Phone1 = ToolsShare.Nvl(txtPhone1.Text, "");
                _ArgFam.vFamFamilyInfos_O.Phone2 = ToolsShare.Nvl(txtPhone2.Text, "");
                _ArgFam.vFamFamilyInfos_O.City_Id = ToolsShare.Nvl(cmbCity.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Area_Id = ToolsShare.Nvl(cmbArea.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Address = ToolsShare.Nvl(txtAddress.Text, "");

                _ArgFam.vFamFamilyInfos_O.Fam_Health_Insurance_Id = ToolsShare.Nvl(cmbFamHealthInsurance.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Fam_Home_Status_Id = ToolsShare.Nvl(cmbFamHomeStatus.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Fam_Home_Own_Id = ToolsShare.Nvl(cmbFamHomeOwn.SelectedValue, (decimal)0);

                _ArgFam.vFamFamilyInfos_O.Fam_Email = ToolsShare.Nvl(txtFamEmail.Text, "");
                _ArgFam.vFamFamilyInfos_O.Fam_Type_Id = ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Fam_File_No = ToolsShare.Nvl(txtFamFileNo.Text, "");
                _ArgFam.vFamFamilyInfos_O.Brnch_Id = ToolsShare.Nvl(cmbBranch.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Registration_Num = ToolsShare.Nvl(txtRegistrationNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Issue_Num = ToolsShare.Nvl(txtIssueNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Issue_Place = ToolsShare.Nvl(txtIssuePlace.Text, "");
                _ArgFam.vFamFamilyInfos_O.Submitted_By = ToolsShare.Nvl(txtSubmittedBy.Text, "");
                _ArgFam.vFamFamilyInfos_O.Trans_From = ToolsShare.Nvl(txtTransFrom.Text, "");
                // Dates are stored as eight-character strings: a four-digit year, then a two-digit
                // month and a two-digit day, each zero-padded. With no date picked, Study_Date is
                // set to null.
                _ArgFam.vFamFamilyInfos_O.Study_Date = dtpStudyDate.SelectedDate == null ? null : dtpStudyDate.SelectedDate.Value.ToString("yyyyMMdd");
                // The four check boxes are stored as integers through NvlBoolToInt, with 0 as the
                // fallback.
                _ArgFam.vFamFamilyInfos_O.Field_Visit = ToolsShare.NvlBoolToInt(chbFieldVisit.IsChecked, 0);
                _ArgFam.vFamFamilyInfos_O.Neighbors_Question = ToolsShare.NvlBoolToInt(chbNeighborsQuestion.IsChecked, 0);
                _ArgFam.vFamFamilyInfos_O.Certified_Documents = ToolsShare.NvlBoolToInt(chbCertifiedDocuments.IsChecked, 0);
                _ArgFam.vFamFamilyInfos_O.My_Office = ToolsShare.NvlBoolToInt(chbMyOffice.IsChecked, 0);

                _ArgFam.vFamFamilyInfos_O.Issue_Date = dtpIssueDate.SelectedDate == null ? null : dtpIssueDate.SelectedDate.Value.ToString("yyyyMMdd");


                // _Manager_Id, _Committee_Care_Id and _Admin_Board_Id come from page fields, not
                // from controls, so their values depend on what set them elsewhere in the page.
                _ArgFam.vFamFamilyInfos_O.Manager_Id = ToolsShare.Nvl(_Manager_Id, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Manager_Num = ToolsShare.Nvl(txtManagerNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Manager_Name = ToolsShare.Nvl(txtManagerName.Text, "");
                _ArgFam.vFamFamilyInfos_O.Manager_Approved_Id = ToolsShare.Nvl(cmbManagerApproved.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Manager_Notes = ToolsShare.Nvl(txtManagerNotes.Text, "");

                // Unlike Study_Date and Issue_Date, this date is written only when one is picked.
                // With no date, whatever value the object already held stays in place. The same
                // applies to the two approval dates below.
                if (dtpMangerApprovedDate != null && dtpMangerApprovedDate.SelectedDate != null)
                    _ArgFam.vFamFamilyInfos_O.Manager_Approved_Date = dtpMangerApprovedDate.SelectedDate.Value.ToString("yyyyMMdd");


                _ArgFam.vFamFamilyInfos_O.Committee_Care_Id = ToolsShare.Nvl(_Committee_Care_Id, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Committee_Num = ToolsShare.Nvl(txtCommitteeNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Committee_Name = ToolsShare.Nvl(txtCommitteeName.Text, "");
                _ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Id = ToolsShare.Nvl(cmbCommitteeCareApproved.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Committee_Care_Notes = ToolsShare.Nvl(txtCommitteeCareNotes.Text, "");


                if (dtpCommitteeCareDate != null && dtpCommitteeCareDate.SelectedDate != null)
                    _ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Date = dtpCommitteeCareDate.SelectedDate.Value.ToString("yyyyMMdd");


                _ArgFam.vFamFamilyInfos_O.Committee_Care_Session_No = ToolsShare.Nvl(txtCommitteeSessionNo.Text, "");

                _ArgFam.vFamFamilyInfos_O.Admin_Board_Id = ToolsShare.Nvl(_Admin_Board_Id, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Admin_Board_Num = ToolsShare.Nvl(txtAdminBoardNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Admin_Board_Name = ToolsShare.Nvl(txtAdminBoardName.Text, "");
                _ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Id = ToolsShare.Nvl(cmbAdminBoardApproved.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Admin_Board_Notes = ToolsShare.Nvl(txtAdminBoardNotes.Text, "");

                if (dtpAdminBoardAppDate != null && dtpAdminBoardAppDate.SelectedDate != null)
                    _ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Date = dtpAdminBoardAppDate.SelectedDate.Value.ToString("yyyyMMdd");


                _ArgFam.vFamFamilyInfos_O.Admin_Board_Session_No = ToolsShare.Nvl(txtAdminBoardSessionNo.Text, "");

                _ArgFam.vFamFamilyInfos_O.Approved_Case_Id = ToolsShare.Nvl(cmbApprovedCase.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.Bank_Id = ToolsShare.Nvl(cmbBankId.SelectedValue, (decimal)0);
                _ArgFam.vFamFamilyInfos_O.IBAN_Num = ToolsShare.Nvl(txtIBANNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Account_Num = ToolsShare.Nvl(txtAccountNum.Text, "");
                _ArgFam.vFamFamilyInfos_O.Bank_Branch = ToolsShare.Nvl(txtBankBranch.Text, "");
                _ArgFam.vFamFamilyInfos_O.Swift_Num = ToolsShare.Nvl(txtSwiftNum.Text, "");


                // The equipment, expense, income, procedure and payment-setting lists are replaced
                // with empty collections when null. The request then always carries these five
                // collections.
                if (_ArgFam.ListFamFamilyEquipments_O == null)
                    _ArgFam.ListFamFamilyEquipments_O = new ObservableCollection<FamFamilyEquipments_O>();

                if (_ArgFam.ListFamFamilyExpenses_O == null)
                {
                    _ArgFam.ListFamFamilyExpenses_O = new ObservableCollection<FamFamilyExpenses_O>();


                }

                if (_ArgFam.ListFamFamilyIncomes_O == null)
                {
                    _ArgFam.ListFamFamilyIncomes_O = new ObservableCollection<FamFamilyIncomes_O>();

                }

                if (_ArgFam.ListFamProcedures_O == null)
                {
                    _ArgFam.ListFamProcedures_O = new ObservableCollection<FamProcedures_O>();
                }

                if (_ArgFam.ListFamPaymentSettings_O == null)
                {
                    _ArgFam.ListFamPaymentSettings_O = new ObservableCollection<FamPaymentSettings_O>();
                }


                // Any member whose Fam_Key is empty or only whitespace gets a fresh GUID string
                // before the save. Existing keys are kept, so saving again does not re-key members
                // that were already saved.
                foreach (var item in _ArgFam.ListFamFamilies_O)
                {
                    if (ToolsShare.Nvl(item.Fam_Key, "").Trim().Length == 0)
                    {
                        item.Fam_Key = Guid.NewGuid().ToString();
                    }
                }

                RENVAREX.Silverlight.FamFamilyServices.svcFamily svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<
                                                RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();

                // The reply is a message string, and it is shown to the user whatever its content.
                string _Message = await System.Threading.Tasks.Task.Factory.FromAsync(svc.BeginSaveFamilyAll, svc.EndSaveFamilyAll, _ArgFam, System.Threading.Tasks.TaskCreationOptions.None);

                MessageBoxPopUp.Show(_Message);
                // Only the exact text "OK" saves the photos and switches the page to view mode. Any
                // other reply is just shown and leaves the page editable, its photos unsent.
                if (_Message.Equals("OK"))
                {
                    // SavePics is async void and is not awaited, so its errors do not reach the
                    // catch here. It also clears the busy indicator itself when it finishes.
                    SavePics();
                    SetButtons("VIEW");
                }

            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, and the finally block still clears the busy
                // indicator.
                throw;
            }
            finally
            {
                // This runs once SavePics reaches its first await, not when the upload ends. The
                // indicator therefore turns off while the photos may still be uploading.
                MybusyIndicator.IsBusy = false;
            }

        }




        /// <summary>
        /// Asks the image service for this family's pictures, keyed by _FamRefId under a fixed
        /// application name and sub-name. With_Pics set to 1 and With_PDF set to 0 request pictures
        /// only. The returned list becomes _ListGenImages, which is the list SavePics later
        /// uploads.
        /// </summary>
        private async void LoadGenImages()
        {

            RENVAREX.Silverlight.RefGenImages.svcGenImages svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<
                                                            RENVAREX.Silverlight.RefGenImages.svcGenImagesClient, RENVAREX.Silverlight.RefGenImages.svcGenImages>();

            ArgImage _Arg = new ArgImage();

            _Arg.App_Name = "pgFAMFamily";
            _Arg.App_Sub_Name = "FamImage";
            _Arg.vId = this._FamRefId;
            _Arg.With_Pics = 1;
            _Arg.With_PDF = 0;
            try
            {
                ObservableCollection<GenImages> _ListGenImages = await System.Threading.Tasks.Task.Factory.
                FromAsync(svc.BeginLoadGenImagesToArr, svc.EndLoadGenImagesToArr, _Arg, System.Threading.Tasks.TaskCreationOptions.None);
                // A null reply leaves the previous _ListGenImages in place. An empty list replaces
                // it but shows nothing.
                if (_ListGenImages != null)
                {
                    this._ListGenImages = _ListGenImages;

                    if (this._ListGenImages.Count == 0)
                        return;

                    // Only the first image is displayed. If its bytes are null, nothing is shown,
                    // although the list has already been stored.
                    if (this._ListGenImages.FirstOrDefault().Img_Image == null)
                        return;

                    // The image is decoded from an in-memory stream over the byte array. The
                    // source is cleared before the new bitmap is assigned.
                    Stream stream = new MemoryStream(this._ListGenImages.FirstOrDefault().Img_Image);
                    empImg.Source = null;
                    BitmapImage bmp = new BitmapImage();
                    bmp.SetSource(stream);
                    empImg.Source = bmp;

                }

            }
            catch (Exception)
            {
                // The finally block still runs on an exception or an early return. It hides the
                // loading label and re-enables btnImg, so the image button becomes usable after
                // any outcome.
                throw;
            }
            finally
            {
                lblImageLoad.Visibility = System.Windows.Visibility.Collapsed;
                btnImg.IsEnabled = true;
            }


        }

        /// <summary>
        /// Sends the current image list and the list of deleted images in one request. The list the
        /// service returns then replaces _ListGenImages, so a later save works from the service's
        /// version.
        /// </summary>
        private async void SavePics()
        {
            ArgImage _Arg = new ArgImage()
            {
                List_Gen_Images = this._ListGenImages,
                List_Gen_Images_Deleted = this._ListGenImageDeleted,
            };

            RENVAREX.Silverlight.RefGenImages.svcGenImages svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<
                                                                      RENVAREX.Silverlight.RefGenImages.svcGenImagesClient, RENVAREX.Silverlight.RefGenImages.svcGenImages>();
            try
            {
                // If the call fails, _ListGenImages keeps its previous contents and the exception
                // is rethrown.
                this._ListGenImages = await System.Threading.Tasks.Task.Factory.
                FromAsync(svc.BeginSavePics, svc.EndSavePics, _Arg, System.Threading.Tasks.TaskCreationOptions.None);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }


        }
    }







}
