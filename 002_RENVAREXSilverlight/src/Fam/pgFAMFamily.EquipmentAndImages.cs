/*
 * Code-behind for the family page that handles the equipment grid, the family photo, printing and
 * employee lookups. Equipment rows are edited through the sp5 inputs and written into
 * _ArgFam.ListFamFamilyEquipments_O, with _Dg5Index choosing between overwriting a row and
 * appending one. The photo is kept as at most one entry in _ListGenImages and is uploaded as soon
 * as it is picked; a removed photo moves to _ListGenImageDeleted. The two formula grids add up
 * income and expense rows into text boxes and then call CalcTotalFurmla. The payment window, page
 * focus and window closing all call CalcBenefit again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.FAM;
using System.ServiceModel;
using RENVAREX.BasicEntities;
using System.IO;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Reference.Silverlight.Views.RefGenImages;
using RENVAREX.Entities.OtherEntities;
using System.Linq.Expressions;
using SilverFlow.Controls;
using RENVAREX.Entities;
using System.Net.Http;
using System.Windows.Controls.Primitives;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Windows.Resources;
using RENVAREX.Entities.OtherEntities.Others;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {
        #region Clear Input
        //Row 1-----------------------------------------------------------
        private void ClearFamFamily()
        {
            // Drops the current family entity so the next save starts from a blank record rather
            // than the last one loaded.
            _FamFamilies = null;
            sp1txtFullName.Text = "";
            sp1txtNatNum.Text = "";
            sp1txtNickName.Text = "";
            sp1txtDocumentNum.Text = "";
            sp1cmbDocType.SelectedIndex = 0;
            sp1dtpBirthDay.SelectedDate = null;
            sp1cmbGender.SelectedIndex = 0;
            // The social-status combo is reset by value 0m rather than by index, so it shows no
            // item unless its source holds an entry with that id.
            sp1cmbSocietyStatus.SelectedValue = 0m;
            sp1cmbHealth.SelectedIndex = 0;
            sp1cmbRelated.SelectedIndex = 0;
            sp1cmbWork.SelectedIndex = 0;
            cmbNationality.SelectedIndex = 0;
            txtNationalityDoc.Text = "";
            txtCountryName.Text = "";
            cmbFamDiseaseTypes.SelectedIndex = 0;
            cmbFamState.SelectedIndex = 0;
            chkFamApearFlag.IsChecked = false;
            cmbStudyStage.SelectedIndex = 0;
            cmbHouseMakerId.SelectedIndex = 0;
            dtpDeathDate.SelectedDate = null;
        }
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            // The cancel button only clears the inputs; rows already in the grids are left as they
            // are.
            ClearFamFamily();
        }
        #endregion


        private void dg1btnPaymentDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The payment settings are tied to the family through Fam_Key, so a row that has no
            // key yet gets a new GUID here, before the child page is built with it.
            RENVAREX.Entities.FAM.FamFamilies xFam = (RENVAREX.Entities.FAM.FamFamilies)dg1.SelectedItem;
            if (xFam.Fam_Key.Nvl("").Trim().Length == 0)
                xFam.Fam_Key = Guid.NewGuid().ToString();

            // The window is added to FloatingWinHst and the same host is given to the child page,
            // so the page can open further floating windows in the same host.
            FloatingWindow1 childWindow = new FloatingWindow1();
            pgFamPaymentSetting pgFamPaymentSetting = new pgFamPaymentSetting(xFam.Fam_Key,_ArgFam);
            childWindow.rootGrid.Children.Add(pgFamPaymentSetting);
            childWindow.Width = 900;
            childWindow.Height = 450;
            pgFamPaymentSetting.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            // Closing the payment window calls CalcBenefit again, so the benefit shown reflects
            // any payment settings changed there.
            childWindow.Closed += new EventHandler(winFamPaymentSetting_Closed);
            childWindow.Show();
        }
        void winFamPaymentSetting_Closed(object sender, EventArgs e)
        {
            CalcBenefit();
        }
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The chosen year is stored in the shared CommonValues; other screens read it from
            // there, not from this combo.
            CommonValues.Fam_Year = cmbYear.SelectedValue.Nvl(0);
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommonValues.Fam_Month = cmbMonth.SelectedValue.Nvl(0);
        }

        private void Page_GotFocus(object sender, RoutedEventArgs e)
        {
            // CalcBenefit runs again each time the page gets focus, for example after a child
            // window closes.
            CalcBenefit();
        }
        #region Equipments

        /// <summary>
        /// Loads the selected grid row into the sp5 inputs and remembers its index, so that a later
        /// btnAddRow5_Click overwrites that row instead of appending a new one.
        /// </summary>
        private void dg5btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_FamFamilyEquipments == null)
                _FamFamilyEquipments = new FamFamilyEquipments_O();

            // _FamFamilyEquipments now refers to the grid item itself, which makes the object
            // created just above redundant.
            _FamFamilyEquipments = (FamFamilyEquipments_O)dg5.SelectedItem;
            _Dg5Index = dg5.SelectedIndex;
            sp5cmbEquipmentType.SelectedValue = _FamFamilyEquipments.Equipment_Id.Nvl(0m);
            sp5txtEquipmentNum.Text = _FamFamilyEquipments.Num.Nvl("");
            sp5txtEquipmentNote.Text = _FamFamilyEquipments.Notes.Nvl("");
            cmbEquipmentState.SelectedValue = _FamFamilyEquipments.Equipment_State_Id.Nvl(0m);
        }
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The delete runs only when the user confirms in the popup; cancel leaves both the
            // list and the grid unchanged.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    FamFamilyEquipments xFamFamilyEquipments = (FamFamilyEquipments)dg5.SelectedItem;
                    // The row's Id is queued in _ArgFam.ListDeleted under the entity name
                    // FamFamilyEquipments, so the deletion reaches storage when the family is
                    // saved, not at this point.
                    _ArgFam.ListDeleted.Add(new DeletedEntityInfo() { EntityName = "FamFamilyEquipments", ColumnData = xFamFamilyEquipments.Id.Nvl(0m) });
                    _Dg5Index = dg5.SelectedIndex;
                    _ArgFam.ListFamFamilyEquipments_O.RemoveAt(_Dg5Index);
                    // Resetting the index means the next add appends a new row rather than
                    // overwriting a shifted position.
                    _Dg5Index = -1;
                    dg5.ItemsSource = _ArgFam.ListFamFamilyEquipments_O;
                }
            };
        }
        private void btnCancelRow5_Click(object sender, RoutedEventArgs e)
        {
            ClearFamFamilyEquipments();
        }

        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator stays on while the row is built and is switched off again at the
            // end of this method.
            MybusyIndicator.IsBusy = true;
            if (_FamFamilyEquipments == null)
                _FamFamilyEquipments = new FamFamilyEquipments_O();
            
            _FamFamilyEquipments.Num = sp5txtEquipmentNum.Text.Nvl(0);
            _FamFamilyEquipments.Fam_Ref_Id = _FamRefId;
            _FamFamilyEquipments.Equipment_Id = sp5cmbEquipmentType.SelectedValue.Nvl(0m);
            _FamFamilyEquipments.Notes = sp5txtEquipmentNote.Text;
            _FamFamilyEquipments.Equipment_State_Id = cmbEquipmentState.SelectedValue.Nvl(0m);

            // The display name is taken from the cached combo rows of table FAM_EQUIPMENT_TYPES,
            // compared in upper case, whose id matches the selected type; a type with no matching
            // cached row has no name to read.
            _FamFamilyEquipments.Equipment_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_EQUIPMENT_TYPES") && x.id == sp5cmbEquipmentType.SelectedValue.Nvl(0m)).FirstOrDefault().nameA;

            // A fresh copy goes into the list, so the list never shares an object with the
            // _FamFamilyEquipments editing buffer that ClearFamFamilyEquipments replaces.
            FamFamilyEquipments_O xFamFamilyEquipments1 = new FamFamilyEquipments_O();
            Tools.CopyEntity<FamFamilyEquipments_O>(xFamFamilyEquipments1, _FamFamilyEquipments);
            // A non-negative _Dg5Index, set by the edit button, copies the values over the
            // existing row; -1 appends a new one and first creates the list if it does not exist
            // yet.
            if (_Dg5Index >= 0)
            {
                Tools.CopyEntity<FamFamilyEquipments_O>(_ArgFam.ListFamFamilyEquipments_O[_Dg5Index], xFamFamilyEquipments1);
            }
            else
            {
                if (_ArgFam.ListFamFamilyEquipments_O == null)
                    _ArgFam.ListFamFamilyEquipments_O = new ObservableCollection<FamFamilyEquipments_O>();
                _ArgFam.ListFamFamilyEquipments_O.Add(xFamFamilyEquipments1);
            }

            // The grid is rebound to a new collection built from the list, so the grid shows the
            // edited values.
            dg5.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamFamilyEquipments_O);
            ClearFamFamilyEquipments();
            MybusyIndicator.IsBusy = false;
        }

        private void ClearFamFamilyEquipments()
        {
            // -1 puts the inputs back into add mode for btnAddRow5_Click.
            _Dg5Index = -1;
            sp5txtEquipmentNum.Text = "";
            sp5txtEquipmentNote.Text = "";
            sp5cmbEquipmentType.SelectedIndex = -1;
            cmbEquipmentState.SelectedIndex = -1;
            _FamFamilyEquipments = new FamFamilyEquipments_O();
        }
        #endregion
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // LoadAllImageForPrint is async void, so it returns at its first await and PrintReport
            // runs without waiting for _DocList to be filled.
            LoadAllImageForPrint();
            // _Print is sent to the report page as the MODE parameter.
            _Print = 1;
            PrintReport(ToolsShare.NvlBoolToInt(chkPrint.IsChecked, 0));
        }
        private void PrintReport(int vChkPrint)
        {
            try
            {
                HtmlDocument htmlDocument = HtmlPage.Document;
                HtmlElement htmlBody = htmlDocument.Body;
                // The current tick count is put into the r parameter so that each report URL is
                // different.
                StringBuilder queryString = new StringBuilder((string.Concat(Application.Current.Host.InitParams["AppFolder"], "/ReportPage.aspx?r=", DateTime.Now.Ticks, "&")));
                queryString.AppendFormat("{0}={1}&", "RepScreen", "FamInfoRep");
                queryString.AppendFormat("{0}={1}&", "Fam_Ref_Id", _FamRefId);
                queryString.AppendFormat("{0}={1}&", "IsToExcel", 0);
                queryString.AppendFormatHit("{0}={1}&", "WithDocs", vChkPrint.Nvl(""));
                queryString.AppendFormatHit("{0}={1}&", "APP_NAME", "pgFAMFamily");
                queryString.AppendFormatHit("{0}={1}&", "IMG_ID", "-1");
                queryString.AppendFormatHit("{0}={1}&", "APP_SUB_NAME", "FamDocs");
                queryString.AppendFormatHit("{0}={1}&", "MODE", _Print);
                queryString.AppendFormat("{0}={1}&","ID", _FamRefId);

                // Removes the trailing '&' left by the last parameter.
                queryString.Remove(queryString.Length - 1, 1);
                // The report opens by creating a hidden form that POSTs to the URL into a new
                // browser tab, then submitting it and removing it from the page.
                HtmlElement form = htmlDocument.CreateElement("form");
                form.SetAttribute("action", queryString.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                htmlBody.AppendChild(form);
                queryString.Clear();
                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the busy indicator never stays on after a
                // print attempt.
                this.MybusyIndicator.IsBusy = false;
            }
        }
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            // Documents are keyed by _FamRefId, so the viewer can only open after the family has
            // been saved and has an id.
            if (_FamRefId.Nvl(0m) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.SaveBeforeAdd);
                return;
            }
            window = new FloatingWindow1();
            // Opens the viewer on this family's FamDocs documents; the photo itself is stored
            // under FamImage.
            pgImageViewer pgImageViewer = new pgImageViewer(_FamRefId, "pgFAMFamily", "FamDocs");
            window.rootGrid.Children.Add(pgImageViewer);
            window.Width = 800;
            window.Height = 400;
            pgImageViewer.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        private void cmbCity_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FillAreaCombo();
        }
        private void FillAreaCombo()
        {
            try
            {
                // Shows only the areas whose Cty_Id matches the selected city; any exception, for
                // example when _ListAreas is not loaded, leaves the area combo empty.
                cmbArea.ItemsSource = _ListAreas.Where(x => x.Cty_Id == cmbCity.SelectedValue.Nvl(0m));
            }
            catch (Exception)
            {
                cmbArea.ItemsSource = null;
            }
        }

        private void btnImg_Click(object sender, RoutedEventArgs e)
        {
            // 2097152 bytes is 2 MiB, the largest photo accepted.
            var xFamImgMaxSize = 2097152;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            UploadingDic = new Dictionary<int, UploadControl>();
            int KeyCounter = 1;
            bool? vDialogResult = openFileDialog.ShowDialog();
            // Only the first chosen file is handled: Multiselect is off and the loop breaks after
            // one pass.
            UploadingNext = 1;
            if (vDialogResult == true)
            {
                foreach (FileInfo xFile in openFileDialog.Files)
                {
                    GenImages xGenImages = new GenImages();
                    if (_ListGenImages == null)
                        _ListGenImages = new ObservableCollection<GenImages>();
                    else if (_ListGenImages.Count > 0)
                    {
                        // The family holds a single photo, so a new pick reuses the Img_Id of the
                        // existing entry and is then copied over it.
                        xGenImages.Img_Id = _ListGenImages.FirstOrDefault().Img_Id;
                    }
                    xGenImages.Img_Key = Guid.NewGuid().ToString();
                    UploadControl xUpload = new UploadControl(xFile);
                    xGenImages.Img_Name = xUpload.FileName;
                    var vImgType = xGenImages.Img_Name.Split('.').LastOrDefault();
                    // The upload is stored as the new key plus the original extension; for example
                    // "photo.jpg" is uploaded as "<Img_Key>.jpg".
                    xUpload.FileName = xGenImages.Img_Key + "." + vImgType;
                    _ImgFileName = xUpload.FileName;
                    xUpload.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);
                    UploadingDic.Add(KeyCounter, xUpload);
                    Stream xFileStream = xFile.OpenRead();
                    // The size is checked against the stream length and again against the length
                    // of the upload file; an oversized file shows the message and stops the method
                    // before the upload starts.
                    if (xFileStream.Length > 2097152)
                    {
                        MessageBox.Show(HITMessages.Image_Size_Exceed_2000000);
                        return;
                    }
                    xGenImages.Img_Type = vImgType;
                    xGenImages.Img_Length = UploadingDic[KeyCounter].File.Length.Nvl(0);
                    if (xGenImages.Img_Length > xFamImgMaxSize)
                    {
                        MessageBox.Show(HITMessages.Image_Size_Exceed_2000000);
                        return;
                    }
                    xGenImages.App_Name = "pgFAMFamily";
                    xGenImages.App_Sub_Name = "FamImage";
                    xGenImages.Id = _FamRefId;
                    xGenImages.Img_Get_Date = DateTime.Now;
                    // New_Flag and Img_Load_Flag mark the entry as newly added with file content,
                    // so the save step treats it as a new image.
                    xGenImages.New_Flag = 1;
                    xGenImages.Img_Load_Flag = 1;
                    // An empty list gets the new entry; otherwise the new values are copied over
                    // the first entry, so the list never grows beyond one photo.
                    if (_ListGenImages.Count == 0)
                    {
                        _ListGenImages.Add(xGenImages);
                    }
                    else
                    {
                        Tools.CopyEntity<GenImages>(_ListGenImages.FirstOrDefault(), xGenImages);
                    }
                    if (UploadingDic.Count > 0)
                    {
                        // The upload starts right away, before the family is saved, and the same
                        // stream is then used to show the preview.
                        UploadingDic[KeyCounter].StartUpload();
                    }
                    BitmapImage bitMap = new BitmapImage();
                    bitMap.SetSource(xFileStream);
                    empImg.Source = bitMap;
                    xFileStream.Close();

                    KeyCounter++;
                    break;
                }
            }
        }

        private void chkPrint_Unchecked(object sender, RoutedEventArgs e)
        {
            // The label reads "print" when unchecked and "print with documents" when checked; the
            // checkbox value is sent as WithDocs.
            lblPrint.Text = "طباعة";
            btnPrint.Focus();
        }

        private void chkPrint_Checked(object sender, RoutedEventArgs e)
        {
            lblPrint.Text = "طباعة مع وثائق";
            btnPrint.Focus();
        }

        private void btnDelImg_Click(object sender, RoutedEventArgs e)
        {
            if (_ListGenImageDeleted == null)
                _ListGenImageDeleted = new ObservableCollection<GenImages>();
            if (_ListGenImages == null)
                _ListGenImages = new ObservableCollection<GenImages>();

            // Only a single loaded photo is moved to the deleted list, as a copy, for the save
            // step to remove; with no photo only the placeholder is shown.
            if (_ListGenImages.Count == 1)
            {
                GenImages xGenImage = new GenImages();
                Tools.CopyEntity<GenImages>(xGenImage, _ListGenImages[0]);
                _ListGenImageDeleted.Add(xGenImage);
                _ListGenImages = new ObservableCollection<GenImages>();
            }

            // Shows the bundled placeholder picture from the assembly resources in place of the
            // deleted photo.
            StreamResourceInfo sri = System.Windows.Application.GetResourceStream(new Uri("/RENVAREX.Silverlight;component/Images/UnnownPic.png", UriKind.Relative));
            BitmapImage bi = new BitmapImage();
            bi.SetSource(sri.Stream);
            empImg.Source = bi;
            sri.Stream.Close();
        }
        private async void LoadAllImageForPrint()
        {
            // Asks for both pictures and PDFs of this family's FamDocs documents.
            ArgImage param = new ArgImage { vId = _FamRefId, App_Name = "pgFAMFamily", App_Sub_Name = "FamDocs", With_Pics = 1, With_PDF = 1 };
            RENVAREX.Silverlight.RefGenImages.svcGenImages svc = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.RefGenImages.svcGenImagesClient, RENVAREX.Silverlight.RefGenImages.svcGenImages>();
            try
            {
                // Wraps the Begin/End pair of the WCF service in a Task so it can be awaited; a
                // failure shows a message and leaves _DocList as it was.
                _DocList = await Task.Factory.FromAsync<ArgImage, ObservableCollection<GenImages>>(svc.BeginLoadGenImagesToArr, svc.EndLoadGenImagesToArr, param, null);
            }
            catch
            {
                MessageBoxPopUp.Show(HITMessages.CannotLoadImage);
            }

        }

        private void dg8_2_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CalcDg8_2();
        }

        private void CalcDg8_2()
        {
            // Makes sure the list exists, so the loop below simply runs zero times when there are
            // no formula rows.
            if (_ArgFam.ListFamFamilyFormula_O == null)
                _ArgFam.ListFamFamilyFormula_O = new ObservableCollection<FamFamilyFormula_O>();
            double xTotalBenfit = 0;
            // Expense rows, with Income_Expense_Flag 2, get Formula_Value = number × amount; for
            // example 3 × 50 gives 150. Only rows where both values are positive add to the total.
            foreach (FamFamilyFormula_O xFamFamilyFormula_O in (Collection<FamFamilyFormula_O>)_ArgFam.ListFamFamilyFormula_O)
            {
                if (xFamFamilyFormula_O.Income_Expense_Flag == 2)
                {
                    xFamFamilyFormula_O.Formula_Value = xFamFamilyFormula_O.Formula_Number.Nvl(0) * xFamFamilyFormula_O.Formula_Amount.Nvl(0d);
                    if (xFamFamilyFormula_O.Formula_Number.Nvl(0) > 0 && xFamFamilyFormula_O.Formula_Amount.Nvl(0d) > 0)
                        xTotalBenfit += xFamFamilyFormula_O.Formula_Value.Nvl(0d);
                }
            }
            // Puts the expense total in its box, then lets CalcTotalFurmla combine it with the
            // income total.
            txtFamExemptionsFurmla.Text = xTotalBenfit.Nvl(0d).ToString("");
            CalcTotalFurmla();
        }

        private void dg8_1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CalcDg8_1();
        }
        private void CalcDg8_1()
        {
            if (_ArgFam.ListFamFamilyFormula_O == null)
                _ArgFam.ListFamFamilyFormula_O = new ObservableCollection<FamFamilyFormula_O>();
            double xTotalBenfit = 0;
            foreach (FamFamilyFormula_O xFamFamilyFormula_O in (Collection<FamFamilyFormula_O>)_ArgFam.ListFamFamilyFormula_O)
            {
                // Counts income rows, with Income_Expense_Flag 1, only when their value is
                // positive. A percent with no amount adds value × percent / 100; for example 1000
                // at 10% adds 100. An amount with no percent adds the larger of value and amount;
                // for example value 500 with amount 800 adds 800. A row with both a percent and an
                // amount adds nothing.
                if (xFamFamilyFormula_O.Income_Expense_Flag == 1 && xFamFamilyFormula_O.Formula_Value.Nvl(0d) > 0)
                {
                    if (xFamFamilyFormula_O.Formula_Percent.Nvl(0d) > 0 && xFamFamilyFormula_O.Formula_Amount.Nvl(0d) == 0)
                        xTotalBenfit += xFamFamilyFormula_O.Formula_Value.Nvl(0d) * xFamFamilyFormula_O.Formula_Percent.Nvl(0d) / 100;
                    else if (xFamFamilyFormula_O.Formula_Percent.Nvl(0d) == 0 && xFamFamilyFormula_O.Formula_Amount.Nvl(0d) > 0)
                    {
                        if (xFamFamilyFormula_O.Formula_Amount.Nvl(0d) < xFamFamilyFormula_O.Formula_Value.Nvl(0d))
                            xTotalBenfit += xFamFamilyFormula_O.Formula_Value.Nvl(0d);
                        else
                            xTotalBenfit += xFamFamilyFormula_O.Formula_Amount;
                    }
                }
            }
            // NumFormat3 formats the income total before CalcTotalFurmla runs.
            txtIncomeFurmla.Text = NumFormat3(xTotalBenfit.Nvl(0d));
            CalcTotalFurmla();
        }

        private void txtManagerNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only when the number was typed since the last search; the flag is
            // cleared afterwards so that leaving the box again does not repeat it.
            if (_TextChangedFlag.Value)
            {
                _FieldSearchName = "txtManagerNum";
                SearchEmp(false);
                _TextChangedFlag.Value = false;
            }
        }
        private void SearchEmp(bool vIsEmpty)
        {
            List<SearchColumnInfo> selectedCols = new List<SearchColumnInfo>();
            // EMP_ID has width 0, which keeps the key column in the results without showing it.
            selectedCols.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            selectedCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 childWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;
            // The name fields search the EMPLOYEES data by name, with the name column searchable,
            // and the number fields search it by number; each pair sets which column is
            // searchable.
            if (_FieldSearchName.Equals("txtManagerName") || _FieldSearchName.Equals("txtCommitteeName") || _FieldSearchName.Equals("txtAdminBoardName"))
            {
                selectedCols.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                selectedCols.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", selectedCols);
            }
            else
            {
                selectedCols.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                selectedCols.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", selectedCols);
            }
            if (_FieldSearchName.Equals("txtManagerName"))
            {
                frmSearchOneColumn.SearchValue = txtManagerName.Text.Trim();
                frmSearchOneColumn.FocusedControlAfterClosed = txtManagerName;
            }
            else if (_FieldSearchName.Equals("txtCommitteeName"))
            {
                frmSearchOneColumn.SearchValue = txtCommitteeName.Text.Trim();
                frmSearchOneColumn.FocusedControlAfterClosed = txtCommitteeName;
            }
            else if (_FieldSearchName.Equals("txtAdminBoardName"))
            {
                frmSearchOneColumn.SearchValue = txtAdminBoardName.Text.Trim();
                frmSearchOneColumn.FocusedControlAfterClosed = txtAdminBoardName;
            }
            else if (_FieldSearchName.Equals("txtManagerNum"))
            {
                frmSearchOneColumn.SearchValue = txtManagerNum.Text.Trim();
                // A lookup by number moves focus to the matching name box once the search closes,
                // not back to the number box.
                frmSearchOneColumn.FocusedControlAfterClosed = txtManagerName;
            }
            else if (_FieldSearchName.Equals("txtCommitteeNum"))
            {
                frmSearchOneColumn.SearchValue = txtCommitteeNum.Text.Trim();
                frmSearchOneColumn.FocusedControlAfterClosed = txtCommitteeName;
            }
            else if (_FieldSearchName.Equals("txtAdminBoardNum"))
            {
                frmSearchOneColumn.SearchValue = txtAdminBoardNum.Text.Trim();
                frmSearchOneColumn.FocusedControlAfterClosed = txtAdminBoardName;
            }
            frmSearchOneColumn.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmSearchOneColumn);
            childWindow.Width = 400;
            childWindow.Height = 400;
            childWindow.Title = "Window ";
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // Closing the host window is passed to the search control's Event_Closed, and the
            // control's own Closed event is handled by frmSearchOneColumn_Closed.
            childWindow.Closed += new EventHandler(frmSearchOneColumn.Event_Closed);

            // vIsEmpty opens the full search window; otherwise ShowAndCloseIfOneRowFound is used.
            if (vIsEmpty)
                childWindow.Show();
            else
                frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }


    }
}
