/*
 * An edit form for one car type, shown inside a floating window. The constructors start an
 * asynchronous GetMovCarTypeAsync fetch, and its completion copies the names and the id into the
 * form. The parameterless constructor fetches id 0. A null vId skips the fetch and leaves the id
 * null, so the save sends no id. Saving builds a new entity from the boxes and sends it, and the
 * completion only clears the busy state and reports errors.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.MovCarService;
using RENVAREX.Entities.MOV;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarTypes : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private MovCarTypes _MovCarTypes = null;
        /// <summary>
        /// Null means the save sends no id. After a load, it holds the loaded id, or 0 if the
        /// record has none.
        /// </summary>
        private decimal? _MovCarTypeId = null;

        public pgMovCarTypes()
        {
            InitializeComponent();
            LoadData(0);
            // The busy flag is set after the call starts. The completion handler runs later and
            // clears it.
            MybusyIndicator.IsBusy = true;
        }

        public pgMovCarTypes(decimal? vId)
        {
            InitializeComponent();
            // With a null vId nothing is loaded: the boxes stay empty and the busy indicator stays
            // off.
            if (vId != null)
            {
                _MovCarTypeId = vId;
                LoadData(vId);
                MybusyIndicator.IsBusy = true;
            }
        }

        private void LoadData(decimal? vId)
        {
            try
            {
                svcMovCarClient mycontext = HitWcfFactory.Create<svcMovCarClient>();
                mycontext.GetMovCarTypeCompleted += new EventHandler<GetMovCarTypeCompletedEventArgs>(GetMovCarType_Completed);
                mycontext.GetMovCarTypeAsync(vId);
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }

        private void GetMovCarType_Completed(object sender, GetMovCarTypeCompletedEventArgs e)
        {
            try
            {
                _MovCarTypes = e.Result;
                ImplementCarTypes(_MovCarTypes);
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void ImplementCarTypes(MovCarTypes vMovCarTypes)
        {
            txtMovCarTypeNameA.Text = ToolsShare.Nvl(vMovCarTypes.Mov_Car_Type_Name_A, "");
            txtMovCarTypeNameE.Text = ToolsShare.Nvl(vMovCarTypes.Mov_Car_Type_Name_E, "");
            // After a load the id is never null again. A record with a null id therefore makes a
            // later save send id 0.
            _MovCarTypeId = ToolsShare.Nvl(vMovCarTypes.Mov_Car_Type_Id, 0);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A fresh entity is built rather than editing _MovCarTypes, so only the two names and
            // the id are sent; other fields of the loaded record are not carried over.
            MovCarTypes mMovCarTypes = new MovCarTypes();

            mMovCarTypes.Mov_Car_Type_Name_A = ToolsShare.Nvl(txtMovCarTypeNameA.Text, "");
            mMovCarTypes.Mov_Car_Type_Name_E = ToolsShare.Nvl(txtMovCarTypeNameE.Text, "");
            if (_MovCarTypeId != null)
            {
                mMovCarTypes.Mov_Car_Type_Id = ToolsShare.Nvl(_MovCarTypeId, 0);
            }
            MybusyIndicator.IsBusy = true;
            svcMovCarClient mycontext = HitWcfFactory.Create<svcMovCarClient>();
            mycontext.SaveMovCarTypeCompleted += new EventHandler<SaveMovCarTypeCompletedEventArgs>(SaveMovCarTypes_Completed);
            mycontext.SaveMovCarTypeAsync(mMovCarTypes);
        }

        /// <summary>
        /// The busy indicator is cleared and a failed save is reported; the result is not stored and
        /// the search list is not refreshed.
        /// </summary>
        private void SaveMovCarTypes_Completed(object sender, SaveMovCarTypeCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
        }
    }
}
