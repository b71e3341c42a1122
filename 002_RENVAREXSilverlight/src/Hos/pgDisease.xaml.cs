/*
 * A child window for creating or editing a disease record, with a lookup that can fill the window
 * from an existing disease. The constructor creates one service client, attaches handlers for
 * loading and saving, and asks for the record with the given id. When the id is 0, it also
 * requests the highest DIS_NUM in HOS_DISEASES and writes the result into the number box. Saving
 * builds a fresh HosDiseases from the boxes. On success it closes the window and raises
 * SubmitClicked. The lookup opens SearchLargeData inside a FloatingWindow1 that is added to
 * FloatingWinHst. When the lookup closes, the chosen row's values are copied back, and a "From"
 * pick also replaces disId, so the next save targets that record.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgDisease : ChildWindow
    {
        #region Declaration
        public FloatingWindowHost FloatingWinHst;
        public event EventHandler SubmitClicked;
        private string _ScreenPerm = "pgDisease";
        /// <summary>
        /// This one client serves the load, max-number and save calls. Its handlers are attached
        /// once, in the constructor, so every save button press reuses them.
        /// </summary>
        svcHospital4Client svcHos;
        HosDiseases disease;
        /// <summary>
        /// Holds the id given to the constructor, where 0 means new. frmSearchOneColumn_Closed
        /// overwrites it on a "From" pick, and populateDisease copies it only when positive.
        /// </summary>
        private decimal disId;
        private int disNum;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion
        #region constructor
        public pgDisease(decimal disId)
        {
            svcHos = RenvarexWcfFactory.Create<svcHospital4Client>();
            this.disId = disId;
            InitializeComponent();
            svcHos.GetDiseaseByDisIdCompleted += GetDiseaseByDisIdCompleted;
            svcHos.SaveDiseaseCompleted += SaveDiseaseCompleted;
            // The record is requested for any id, including 0. GetDiseaseByDisIdCompleted writes
            // to the boxes only when the result is not null.
            svcHos.GetDiseaseByDisIdAsync(disId);
            // This handler is attached before GetMaxNumAsync is called below, so its completion is
            // not missed.
            svcHos.GetMaxNumCompleted += new EventHandler<GetMaxNumCompletedEventArgs>(GetMaxNumCompleted);
            // Only a new record asks for the maximum number. The number from GetMaxNumAsync goes
            // into txtDisNum as text.
            if (ToolsShare.Nvl(disId, (decimal)0) == 0)
            {
                svcHos.GetMaxNumAsync("HOS_DISEASES", "DIS_NUM");
            }
        }
        #endregion

        #region max
        private void GetMaxNumCompleted(object sender, GetMaxNumCompletedEventArgs e)
        {
            // An error entity is shown as a message, and txtDisNum keeps whatever it held.
            string results = Tools.IsErrorEntity(e.Result);
            if (results != "CONTINUE")
            {
                MessageBoxPopUp.Show(results);
                return;
            }
            txtDisNum.Text = ToolsShare.Nvl(e.Result, "");
        }
        #endregion
        #region event trigger
        /// <summary>
        /// An error entity shows its message and leaves the window open. Otherwise DialogResult
        /// closes it, and SubmitClicked lets pgDiseaseSearch rebind.
        /// </summary>
        private void SaveDiseaseCompleted(object sender,  RENVAREX.Silverlight.HosHospitalService4.SaveDiseaseCompletedEventArgs e)
        {
            string results = Tools.IsErrorEntity(e.Result);
            if (results != "CONTINUE")
            {
                MessageBoxPopUp.Show(results);
                return;
            }
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());

        }

        private void GetDiseaseByDisIdCompleted(object sender,  RENVAREX.Silverlight.HosHospitalService4.GetDiseaseByDisIdCompletedEventArgs e)
        {
            string results = Tools.IsErrorEntity(e.Result);
            if (results != "CONTINUE")
            {
                MessageBoxPopUp.Show(results);
                return;
            }
            // A null result leaves the boxes unchanged, including any number already written there
            // by GetMaxNumCompleted.
            if (e.Result !=null)
            {
                disease = e.Result;
                getDiseaseData(disease);
            }
        }

        private void getDiseaseData(HosDiseases disease)
        {
            txtDisNameA.Text = ToolsShare.Nvl(disease.Dis_Name_A, "");
            txtDisNum.Text = ToolsShare.Nvl( disease.Dis_Num,"");
            txtDisNameE.Text = ToolsShare.Nvl(disease.Dis_Name_E, "");
        }
        #endregion
        #region btn
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The entity is rebuilt from the boxes on every press. The result arrives in
            // SaveDiseaseCompleted, which was wired in the constructor.
            populateDisease();
            svcHos.SaveDiseaseAsync(disease);

        }

        private void populateDisease()
        {
            disease = new HosDiseases();
            // Only a positive disId is copied, so a new record is sent without Dis_Id.
            if (ToolsShare.Nvl(disId, (decimal)0) > 0)
            {
                disease.Dis_Id = disId;
            }
            disease.Dis_Name_A = ToolsShare.Nvl(txtDisNameA.Text, "");
            disease.Dis_Name_E = ToolsShare.Nvl(txtDisNameE.Text, "");
            // Nvl with a default of 0 turns the box text into the disease number.
            disease.Dis_Num = ToolsShare.Nvl(txtDisNum.Text, 0);
        }
        #endregion

        #region Open SearchLargeData
        private void btnSearchSpecialization_Click(object sender, RoutedEventArgs e)
        {
            // vIsEmpty is true, so the lookup opens with no search value. "Name" picks the name
            // column, and "From" tags the result for frmSearchOneColumn_Closed.
            SearchDisease(true, "Name", "From","");
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // This handler runs when a SearchLargeData window closes, and it acts only when the
            // window closes with DialogResult true. It reads the chosen row from ReValueDic by
            // column name.
            SearchBasic frmS = sender as SearchBasic;
            if (frmS.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "From".ToUpper())
                {
                    // A "From" pick replaces disId, so the next save updates the chosen record
                    // rather than the one the window was opened with.
                    this.disId = ToolsShare.Nvl(frmS.ReValueDic["DIS_ID"], (decimal)0);
                    this.txtDisNum.Text = ToolsShare.Nvl(frmS.ReValueDic["DIS_NUM"], "");
                    // The name column is picked by language, DIS_NAME_A for Arabic and DIS_NAME_E
                    // otherwise, but the value always lands in txtDisNameA.
                    this.txtDisNameA.Text = ToolsShare.Nvl(frmS.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "DIS_NAME_A" : "DIS_NAME_E")], "");
                }
                else if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "To".ToUpper())
                {
                    // A "To" pick fills the boxes and leaves disId unchanged.
                    this.txtDisNum.Text = ToolsShare.Nvl(frmS.ReValueDic["DIS_NUM"], "");
                    this.txtDisNameA.Text = ToolsShare.Nvl(frmS.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "DIS_NAME_A" : "DIS_NAME_E")], "");
                }
            }
        }


        /// <summary>
        /// When vIsEmpty is false, the search box is prefilled: with txtDisNameA's text for "Name",
        /// or with disId for "Num". vType is compared without regard to letter case, and vFromOrTo
        /// becomes the window's UserState.
        /// </summary>
        private void SearchDisease(Boolean vIsEmpty, string vType, string vFromOrTo, string vWhereStr)
        {
            List<SearchColumnInfo> Lst = new List<SearchColumnInfo>();
            // DIS_ID is hidden with width 0 but is still returned, so the Closed handler can read
            // it.
            Lst.Add(new SearchColumnInfo { ColNameA = "DIS_ID", ColWidth = 0 });
            Lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            Lst.Add(new SearchColumnInfo { ColNameA = "DIS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            Lst.Add(new SearchColumnInfo
            {
                ColNameA = "DIS_NAME_A",
                ColNameE = "DIS_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });
            FloatingWindow1 w1 = new FloatingWindow1();
            SearchLargeData frmS = null;


            if (vType.ToUpper() == "Name".ToUpper())
            {
                frmS = new SearchLargeData("DIS_MAIN", "ALL",             
                    "DIS_NAME_A@الاسم", "DIS_NAME_A@Name", //text , value
                    SearchMode.NumberBeginning, "DIS_ID", Lst, vWhereStr);
                if (vIsEmpty == false)
                {
                    frmS.SearchValue = this.txtDisNameA.Text;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                frmS = new SearchLargeData("DIS_MAIN", "ALL",
                "DIS_NUM@الرقم", "DIS_NUM@Num", //text , value
                SearchMode.NumberBeginning, "DIS_ID", Lst, vWhereStr);
                if (vIsEmpty == false)
                {
                    frmS.SearchValue = (this.disId.ToString());
                }
            }
            
            // "From" matches in any letter case, while "To" matches only as written.
            if (vFromOrTo.ToUpper() == "From".ToUpper()) { frmS.UserState = "From"; }
            
            if (vFromOrTo == "To") { frmS.UserState = "To"; }
            // The caller must set FloatingWinHst before this runs, as pgDiseaseSearch does,
            // because the lookup window is added to it.
            frmS.FloatingWindowHosted = w1;
            w1.rootGrid.Children.Add(frmS);
            w1.Width = 400;
            w1.Height = 400;
            this.FloatingWinHst.Add(w1);
            string wt = "Window ";


            w1.Title = wt;
            // The Closed handler is attached before the window is shown, so the pick is always
            // handled.
            frmS.Closed += new System.EventHandler(frmSearchOneColumn_Closed);
            frmS.ShowAndCloseIfOneRowFound(false);

        }

        #endregion

       
    }
}
