/*
 * Carries one record of twelve values, an optional decimal id, an optional int flag and ten
 * strings. Each public property reads its private field directly and writes through the inherited
 * SetProperty, passing the field by reference, the new value, the property's own name as a string
 * and null. No property checks, trims or defaults its value, so nulls and empty strings pass
 * through unchanged. The class holds no state beyond these fields and needs no call order.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamClearances Class
    public class FamClearances : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Nullable, so null stands for "no id"; the getter hands it back as is, and most ids in
        /// these entities share this decimal? type.
        /// </summary>
        private decimal? _FamClrId;
        /// <summary>
        /// The only int field in the class; it is kept nullable and returned without any default,
        /// so callers must handle null themselves.
        /// </summary>
        private int? _FamClrMainFlag;
        private string _FamClrNameAndPosition;
        private string _FamClrAddress;
        private string _FamClrNotes;
        private string _FamClrHeader1;
        private string _FamClrHeader2;
        private string _FamClrSalam;
        private string _FamClrFinalSalam;
        private string _FamClrRequestNote;
        private string _FamClrGeneralManager;
        private string _FamClrGeneralManagerName;
        public int? Fam_Clr_Main_Flag
        {
            get { return _FamClrMainFlag; }
            set
            {
                // The name string passed here equals the property name; renaming one without the
                // other leaves SetProperty receiving a name that no property on this class has.
                this.SetProperty(ref _FamClrMainFlag, value, "Fam_Clr_Main_Flag", null);
            }
        }
        public string Fam_Clr_Header1
        {
            get { return _FamClrHeader1; }
            set
            {
                this.SetProperty(ref _FamClrHeader1, value, "Fam_Clr_Header1", null);
            }
        }
        
        public string Fam_Clr_Header2
        {
            get { return _FamClrHeader2; }
            set
            {
                this.SetProperty(ref _FamClrHeader2, value, "Fam_Clr_Header2", null);
            }
        }

        public string Fam_Clr_Salam
        {
            get { return _FamClrSalam; }
            set
            {
                this.SetProperty(ref _FamClrSalam, value, "Fam_Clr_Salam", null);
            }
        }
        
        public string Fam_Clr_Request_Note
        {
            get { return _FamClrRequestNote; }
            set
            {
                this.SetProperty(ref _FamClrRequestNote, value, "Fam_Clr_Request_Note", null);
            }
        }
        
        public string Fam_Clr_Final_Salam
        {
            get { return _FamClrFinalSalam; }
            set
            {
                this.SetProperty(ref _FamClrFinalSalam, value, "Fam_Clr_Final_Salam", null);
            }
        }

        public string Fam_Clr_General_Manager
        {
            get { return _FamClrGeneralManager; }
            set
            {
                this.SetProperty(ref _FamClrGeneralManager, value, "Fam_Clr_General_Manager", null);
            }
        }
        /// <summary>
        /// General_Manager and General_Manager_Name are two independent fields; setting one neither
        /// fills nor clears the other, so they can disagree.
        /// </summary>
        public string Fam_Clr_General_Manager_Name
        {
            get { return _FamClrGeneralManagerName; }
            set
            {
                this.SetProperty(ref _FamClrGeneralManagerName, value, "Fam_Clr_General_Manager_Name", null);
            }
        }                

        public decimal? Fam_Clr_Id
        {
            get { return _FamClrId; }
            set
            {
                // The id goes through the same SetProperty path as every other value; nothing in
                // the class stops it from being changed after it is first set.
                this.SetProperty(ref _FamClrId, value, "Fam_Clr_Id", null);
            }
        }
        public string Fam_Clr_Name_And_Position
        {
            get { return _FamClrNameAndPosition; }
            set
            {
                this.SetProperty(ref _FamClrNameAndPosition, value, "Fam_Clr_Name_And_Position", null);
            }
        }
        public string Fam_Clr_Address
        {
            get { return _FamClrAddress; }
            set
            {
                this.SetProperty(ref _FamClrAddress, value, "Fam_Clr_Address", null);
            }
        }

        public string Fam_Clr_Notes
        {
            get { return _FamClrNotes; }
            set
            {
                this.SetProperty(ref _FamClrNotes, value, "Fam_Clr_Notes", null);
            }
        }
        #endregion Properties
    }
    #endregion FamClearances Class      
}
