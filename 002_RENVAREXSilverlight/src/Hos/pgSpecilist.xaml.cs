/*
 * Edits one medical specialty in a child window, on the same pattern as the section editor. The
 * constructor loads the record for the given id, and for id zero it also asks the service for the
 * next specialty number. Save rebuilds the entity from the three text boxes and sends it. A clean
 * reply closes the window and raises SubmitClicked for the opener. A lookup window can replace the
 * form's contents with an existing specialty, including its id.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.HosHospitalService4;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgSpecilist : ChildWindow
    {
        public FloatingWindowHost FloatingWinHst;
        svcHospital4Client svcHos;
        HosSpecialties specialty;
        /// <summary>
        /// Id of the specialty being edited; zero means new. A "From" pick in the lookup window
        /// replaces it.
        /// </summary>
        decimal spltId;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Declared here but never used.
        /// </summary>
        int spltNum;
        public event EventHandler SubmitClicked;
        public pgSpecilist(decimal spltId)
        {
            this.svcHos = HitWcfFactory.Create<svcHospital4Client>();
            this.spltId = spltId;
            InitializeComponent();

            svcHos.GetSpecialistBySpltIdCompleted += new EventHandler<GetSpecialistBySpltIdCompletedEventArgs>(GetSpecialistBySpltIdCompleted);
            svcHos.SaveSpecialistCompleted += new EventHandler<SaveSpecialistCompletedEventArgs>(SaveSpecialistCompleted);
            svcHos.GetSpecialistBySpltIdAsync(spltId);

            //for Max No.
            svcHos.GetMaxNumCompleted += new EventHandler<GetMaxNumCompletedEventArgs>(GetMaxNumCompleted);
            // Only a new record asks for the next free number, which GetMaxNumCompleted writes
            // into txtSpltNum.
            if (spltId.Nvl(decimal.Zero) == 0)
                svcHos.GetMaxNumAsync("HOS_SPECIALTIES", "SPLT_NUM");


        }

        private void GetMaxNumCompleted(object sender, GetMaxNumCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            // Any reply other than "CONTINUE" is shown as a message, and the number box is left
            // unchanged.
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            this.txtSpltNum.Text = e.Result.Nvl("");

        }
        private void SaveSpecialistCompleted(object sender, SaveSpecialistCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            // Closes the window, then notifies the opener so it can refresh its list.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }
        private void GetSpecialistBySpltIdCompleted(object sender, GetSpecialistBySpltIdCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }

            // If the service returns no specialty, the boxes keep what they hold.
            if (e.Result != null)
            {
                specialty = e.Result;
                getSpecialistData(specialty);
            }

        }
        private void getSpecialistData(HosSpecialties specialty)
        {
            this.txtSpltNameA.Text = specialty.Splt_Name_A.Nvl("");
            this.txtSpltNum.Text = specialty.Splt_Num.Nvl("");
            this.txtSpltNameE.Text = specialty.Splt_Name_E.Nvl("");

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            populateSpecialist();
            // The entity sent is the one just rebuilt from the boxes, not the one loaded.
            svcHos.SaveSpecialistAsync(specialty);

        }
        private void populateSpecialist()
        {
            // A fresh entity means only the id, both names and the number are sent.
            specialty = new HosSpecialties();

            // The id is copied only when positive, so a new specialty keeps the entity's default
            // id.
            if (spltId.Nvl(decimal.Zero) > 0)
                specialty.Splt_Id = spltId;

            specialty.Splt_Name_A = this.txtSpltNameA.Text.Nvl("");
            specialty.Splt_Name_E = this.txtSpltNameE.Text.Nvl("");
            specialty.Splt_Num = this.txtSpltNum.Text.Nvl(0);

        }

        private void btnSearchSpecialization_Click(object sender, RoutedEventArgs e)
        {
            SearchSPLT(true, "Name", "From", "");
        }
        /// <summary>
        /// Fills the form from the lookup row when it closes with DialogResult true, by UserState
        /// tag. "From" takes the id, the number and both names. "To" takes the number and one name
        /// chosen by _Lng, which it writes into the Arabic name box.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic openedWindow = sender as SearchBasic;

            if (openedWindow.DialogResult == true)
            {

                if (openedWindow.UserState.Nvl("").ToUpper() == "From".ToUpper())
                {
                    spltId = openedWindow.ReValueDic["SPLT_ID"].Nvl(decimal.Zero);
                    this.txtSpltNum.Text = openedWindow.ReValueDic["SPLT_NUM"].Nvl("");
                    this.txtSpltNameA.Text = openedWindow.ReValueDic["SPLT_NAME_A"].Nvl("");
                    this.txtSpltNameE.Text = openedWindow.ReValueDic["SPLT_NAME_E"].Nvl("");
                }
                else
                    if (openedWindow.UserState.Nvl("").ToUpper() == "To".ToUpper())
                    {
                        this.txtSpltNum.Text = openedWindow.ReValueDic["SPLT_NUM"].Nvl("");
                        this.txtSpltNameA.Text = openedWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "SPLT_NAME_A" : "SPLT_NAME_E"].Nvl("");
                    }

            }
        }
        /// <summary>
        /// Builds and shows the specialty lookup window. vType must be "Name" or "Num", or
        /// wSrchLarge stays null. vIsEmpty false seeds the search text, and vFromOrTo sets the
        /// UserState tag read by frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchSPLT(bool vIsEmpty, string vType, string vFromOrTo, string vWhereStr)
        {
            List<Entities.OtherEntities.SearchColumnInfo> SearchCriteria = new List<Entities.OtherEntities.SearchColumnInfo>();
            // SPLT_ID has width 0, so it is hidden but still returned with the picked row.
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SPLT_ID", ColWidth = 0 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SPLT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchCriteria.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "SPLT_NAME_A", ColNameE = "SPLT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            Controls.FloatingWindow1 floatingWindow = new Controls.FloatingWindow1();

            Search.SearchLargeData wSrchLarge = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                wSrchLarge = new Search.SearchLargeData("SPLT_MAIN", "ALL", "SPLT_NAME_A@الاسم",
                                                                        "SPLT_NAME_E@Name",
                                                                        SearchMode.NumberBeginning, "SPLT_ID", SearchCriteria, vWhereStr);
                if (!vIsEmpty)
                    wSrchLarge.SearchValue = txtSpltNameA.Text;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                wSrchLarge = new Search.SearchLargeData("SPLT_MAIN", "ALL", "SPLT_NUM@الرقم", "SPLT_NUM@Num",
                                                                        SearchMode.NumberBeginning, "SPLT_ID", SearchCriteria, vWhereStr);
                // The Num search is seeded with the id as text, not with txtSpltNum.
                if (!vIsEmpty)
                    wSrchLarge.SearchValue = spltId.ToString();
            }


            // "From" is compared in any case; "To" must match exactly.
            if (vFromOrTo.ToUpper() == "From".ToUpper())
                wSrchLarge.UserState = "From";
            if (vFromOrTo == "To")
                wSrchLarge.UserState = "To";


            wSrchLarge.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(wSrchLarge);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;

            // FloatingWinHst must already be set by the opener, since the window is added to it
            // here.
            this.FloatingWinHst.Add(floatingWindow);
            floatingWindow.Title = "Window ";
            // The handler is attached before showing, so a close that happens during
            // ShowAndCloseIfOneRowFound still reaches it.
            wSrchLarge.Closed += new EventHandler(frmSearchOneColumn_Closed);
            wSrchLarge.ShowAndCloseIfOneRowFound();

        }

    }
}
