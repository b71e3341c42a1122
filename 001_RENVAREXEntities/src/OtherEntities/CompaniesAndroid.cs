/*
 * Describes one company for display: a number, a name for each of the _A and _E suffixes, and two
 * address lines for each suffix, all held as strings set through SetProperty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{   
    public class CompaniesAndroid : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Company_Num is a String, not a number, so leading zeros and non-digit characters are
        /// kept and no numeric range applies.
        /// </summary>
        private String _CompanyNum;
        private String _CompanyNameA;
        private String _CompanyNameE;
        private String _CompanyAddress1A;
        private String _CompanyAddress2A;
        private String _CompanyAddress1E;
        private String _CompanyAddress2E;

        public String Company_Num
        {
            get { return _CompanyNum; }
            // These block-bodied setters behave the same as the one-line setters in the other
            // classes: each only hands the value and the property name to SetProperty.
            set
            {
                this.SetProperty(ref _CompanyNum, value, "Company_Num");
            }
        }

        public String Company_Name_A
        {
            get { return _CompanyNameA; }
            set
            {
                this.SetProperty(ref _CompanyNameA, value, "Company_Name_A");
            }
        }

        public String Company_Name_E
        {
            get { return _CompanyNameE; }
            set
            {
                this.SetProperty(ref _CompanyNameE, value, "Company_Name_E");
            }
        }

        public String Company_Address1_A
        {
            get { return _CompanyAddress1A; }
            set
            {
                this.SetProperty(ref _CompanyAddress1A, value, "Company_Address1_A");
            }
        }

        public String Company_Address2_A
        {
            get { return _CompanyAddress2A; }
            set
            {
                this.SetProperty(ref _CompanyAddress2A, value, "Company_Address2_A");
            }
        }

        public String Company_Address1_E
        {
            get { return _CompanyAddress1E; }
            set
            {
                this.SetProperty(ref _CompanyAddress1E, value, "Company_Address1_E");
            }
        }

        public String Company_Address2_E
        {
            get { return _CompanyAddress2E; }
            set
            {
                this.SetProperty(ref _CompanyAddress2E, value, "Company_Address2_E");
            }
        }
    }
}
