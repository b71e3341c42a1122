/*
 * Holds one company row together with two linked accounts as a bindable entity. The Cmp_*
 * properties carry the company's id, two names and two double percentages. Acc_*1 and Acc_*2 carry
 * a parallel id, number and name for each of the two accounts. Each setter hands its backing field
 * by reference to the inherited SetProperty, along with the property's own name as a string. No
 * property derives its value from another, so every field is read and written independently.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class Companies_Acc : BaseNotifyPropertyChanged
    {
        #region "Properties Members Name"

        /// <summary>
        /// Ids are nullable decimal and the percentages are nullable double, so an unset row reads
        /// back null rather than zero.
        /// </summary>
        private decimal? _CmpId;
        private string _CmpNameA;
        private string _CmpNameE;
        private double? _CmpPer1;
        private double? _CmpPer2;
        private decimal? _AccId1;
        private string _AccNum1;
        private string _AccNameA1;
        private decimal? _AccId2;
        private string _AccNum2;
        private string _AccNameA2;


        /// <summary>
        /// The string passed to SetProperty matches the property name exactly in every setter here.
        /// Renaming a property means changing that string as well, or the name handed to
        /// SetProperty no longer matches the property.
        /// </summary>
        public decimal? Cmp_Id
        {
            get
            {
                return _CmpId;
            }
            set
            {
                SetProperty(ref _CmpId, value ,"Cmp_Id");
            }
        }

        public string Cmp_Name_A
        {
            get
            {
                return _CmpNameA;
            }
            set
            {
                SetProperty(ref _CmpNameA, value, "Cmp_Name_A");
            }
        }

        public string Cmp_Name_E
        {
            get
            {
                return _CmpNameE;
            }
            set
            {
                SetProperty(ref _CmpNameE, value, "Cmp_Name_E");
            }
        }


        public double? Cmp_Per1
        {
            get
            {
                return _CmpPer1;
            }
            set
            {
                SetProperty(ref _CmpPer1, value, "Cmp_Per1");
            }
        }

        public double? Cmp_Per2
        {
            get
            {
                return _CmpPer2;
            }
            set
            {
                SetProperty(ref _CmpPer2, value, "Cmp_Per2");
            }
        }

        /// <summary>
        /// The first and second account groups mirror each other field for field: an id as
        /// decimal?, then a number and a name as strings.
        /// </summary>
        public decimal? Acc_Id1
        {
            get
            {
                return _AccId1;
            }
            set
            {
                SetProperty(ref _AccId1, value, "Acc_Id1");
            }
        }

        public string Acc_Num1
        {
            get
            {
                return _AccNum1;
            }
            set
            {
                SetProperty(ref _AccNum1, value, "Acc_Num1");
            }
        }

        public string Acc_Name_A1
        {
            get
            {
                return _AccNameA1;
            }
            set
            {
                SetProperty(ref _AccNameA1, value, "Acc_Name_A1");
            }
        }

        public decimal? Acc_Id2
        {
            get
            {
                return _AccId2;
            }
            set
            {
                SetProperty(ref _AccId2, value, "Acc_Id2");
            }
        }

        public string Acc_Num2
        {
            get
            {
                return _AccNum2;
            }
            set
            {
                SetProperty(ref _AccNum2, value, "Acc_Num2");
            }
        }

        /// <summary>
        /// Acc_Name_A2 is the last of the eleven properties. Neither account has an E-suffixed
        /// name, unlike the company, which has both Cmp_Name_A and Cmp_Name_E.
        /// </summary>
        public string Acc_Name_A2
        {
            get
            {
                return _AccNameA2;
            }
            set
            {
                SetProperty(ref _AccNameA2, value, "Acc_Name_A2");
            }
        }
        #endregion "Properties Members Name"
       
    }
}
