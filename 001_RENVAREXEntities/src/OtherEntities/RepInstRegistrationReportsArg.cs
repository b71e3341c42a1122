/*
 * Collects the parameters for a registration report together with a report name. They cover
 * student and guardian account filters, country, area and state filters, reference and category
 * filters, a date range, a percent range with its own state, and a dictionary of header labels.
 * Every filter is a string, even those holding ids, dates or percents, so this class parses and
 * checks none of them. Each public member goes through SetProperty with its own name as a string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class RepInstRegistrationReportsArg : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// RepName is stored as free text; nothing here limits it to a known set of reports.
        /// </summary>
        private string _RepName;
        /// <summary>
        /// The ids are held as strings rather than numbers, so an empty string and null are
        /// different states here, and a value like "12" has to be parsed by whatever reads it.
        /// </summary>
        private string _AccIdStudent;
        private string _AccIdGuardian;
        private string _CountryId;
        private string _MyAreaId;
        private string _ComIdStabilizationState;
        private string _InstRefIdSchool;
        private string _InstRefIdSection;
        private string _InstRefIdDiscount;
        private string _InstRefIdStatement;
        private string _InstCtgryId;
        /// <summary>
        /// FromDate and ToDate are two independent strings with no relation kept between them, so a
        /// FromDate later than ToDate is stored as given.
        /// </summary>
        private string _FromDate;
        private string _ToDate;
        private string _State;
        private string _InstRefIdDiscountMulty;
        /// <summary>
        /// PercentState, FromPercent and ToPercent are strings too. Compared as text, "10" comes
        /// before "9", so a range check has to parse them into numbers first.
        /// </summary>
        private string _PercentState;
        private string _FromPercent;
        private string _ToPercent;

        /// <summary>
        /// Assigning a new dictionary goes through SetProperty, but adding or changing a key in the
        /// current one does not, because Dictionary raises no change events. The dictionary reads
        /// null until it is assigned.
        /// </summary>
        private Dictionary<string, string> _DicHeaderLabel;
        private StringBuilder _InstRegIdstn;
        private StringBuilder _AccIdstn;

        public string RepName
        {
            get { return _RepName; }
            set { this.SetProperty(ref _RepName, value,"RepName"); }
        }
        public string AccIdStudent
        {
            get { return _AccIdStudent; }
            set { this.SetProperty(ref _AccIdStudent, value,"AccIdStudent"); }
        }
        public string AccIdGuardian
        {
            get { return _AccIdGuardian; }
            set { this.SetProperty(ref _AccIdGuardian, value,"AccIdGuardian"); }
        }
        public string CountryId
        {
            get { return _CountryId; }
            set { this.SetProperty(ref _CountryId, value,"CountryId"); }
        }
        public string MyAreaId
        {
            get { return _MyAreaId; }
            set { this.SetProperty(ref _MyAreaId, value,"MyAreaId"); }
        }
        public string ComIdStabilizationState
        {
            get { return _ComIdStabilizationState; }
            set { this.SetProperty(ref _ComIdStabilizationState, value,"ComIdStabilizationState"); }
        }
        public string InstRefIdSchool
        {
            get { return _InstRefIdSchool; }
            set { this.SetProperty(ref _InstRefIdSchool, value,"InstRefIdSchool"); }
        }
        public string InstRefIdSection
        {
            get { return _InstRefIdSection; }
            set { this.SetProperty(ref _InstRefIdSection, value,"InstRefIdSection"); }
        }
        public string InstRefIdDiscount
        {
            get { return _InstRefIdDiscount; }
            set { this.SetProperty(ref _InstRefIdDiscount, value,"InstRefIdDiscount"); }
        }
        public string InstRefIdStatement
        {
            get { return _InstRefIdStatement; }
            set { this.SetProperty(ref _InstRefIdStatement, value,"InstRefIdStatement"); }
        }
        public string InstCtgryId
        {
            get { return _InstCtgryId; }
            set { this.SetProperty(ref _InstCtgryId, value,"InstCtgryId"); }
        }
        public string FromDate
        {
            get { return _FromDate; }
            set { this.SetProperty(ref _FromDate, value,"FromDate"); }
        }
        public string ToDate
        {
            get { return _ToDate; }
            set { this.SetProperty(ref _ToDate, value,"ToDate"); }
        }
        public string State
        {
            get { return _State; }
            set { this.SetProperty(ref _State, value,"State"); }
        }
        public string InstRefIdDiscountMulty
        {
            get { return _InstRefIdDiscountMulty; }
            set { this.SetProperty(ref _InstRefIdDiscountMulty, value,"InstRefIdDiscountMulty"); }
        }
        public string PercentState
        {
            get { return _PercentState; }
            set { this.SetProperty(ref _PercentState, value,"PercentState"); }
        }
        public string FromPercent
        {
            get { return _FromPercent; }
            set { this.SetProperty(ref _FromPercent, value,"FromPercent"); }
        }
        public string ToPercent
        {
            get { return _ToPercent; }
            set { this.SetProperty(ref _ToPercent, value,"ToPercent"); }
        }
        public Dictionary<string, string> DicHeaderLabel
        {
            get { return _DicHeaderLabel; }
            set { this.SetProperty(ref _DicHeaderLabel, value,"DicHeaderLabel"); }
        }
    }
}
