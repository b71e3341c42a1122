/*
 * Carries a record made of an id, a Country_Id, a free-text specs string and two parallel groups
 * of Acc fields, the second group suffixed Ex. Each value is exposed as a property whose setter
 * hands its backing field by reference to the inherited SetProperty. The two groups have the same
 * shape (one nullable decimal id, one number string, two name strings) but share no storage, so
 * setting Acc_Id leaves Acc_Id_Ex untouched and the reverse. Nothing here checks that the id and
 * name fields within a group agree.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class CShContainerExpStng : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _CarShipContExpStngId;
        private Nullable<decimal> _CountryId;
        private string _CarShipContExpStngSpecs;
        private Nullable<decimal> _AccId;
        /// <summary>
        /// Acc_Num is a string, not a number, so leading zeros or non-digit characters are kept as
        /// given and sorting compares text; for example "10" sorts before "9".
        /// </summary>
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        /// <summary>
        /// The fields from here down mirror the four above one for one, so adding or renaming a
        /// member in one group means doing the same in the other.
        /// </summary>
        private Nullable<decimal> _AccIdEx;
        private string _AccNumEx;
        private string _AccNameAEx;
        private string _AccNameEEx;



        public Nullable<decimal> Car_Ship_Cont_Exp_Stng_Id
        {
            get
            {
                return _CarShipContExpStngId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarShipContExpStngId, value);
            }
        }
        public Nullable<decimal> Country_Id
        {
            get
            {
                return _CountryId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CountryId, value);
            }
        }
        public string Car_Ship_Cont_Exp_Stng_Specs
        {
            get
            {
                return _CarShipContExpStngSpecs;
            }

            set
            {
                SetProperty<string>(ref _CarShipContExpStngSpecs, value);
            }
        }
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return _AccId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _AccId, value);
            }
        }
        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }

            set
            {
                SetProperty<string>(ref _AccNum, value);
            }
        }
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }

            set
            {
                SetProperty<string>(ref _AccNameA, value);
            }
        }
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }

            set
            {
                SetProperty<string>(ref _AccNameE, value);
            }
        }
        /// <summary>
        /// Acc_Id_Ex reads back null until assigned, independently of Acc_Id, so callers that need
        /// both must set both.
        /// </summary>
        public Nullable<decimal> Acc_Id_Ex
        {
            get
            {
                return _AccIdEx;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _AccIdEx, value);
            }
        }
        public string Acc_Num_Ex
        {
            get
            {
                return _AccNumEx;
            }

            set
            {
                SetProperty<string>(ref _AccNumEx, value);
            }
        }
        public string Acc_Name_A_Ex
        {
            get
            {
                return _AccNameAEx;
            }

            set
            {
                SetProperty<string>(ref _AccNameAEx, value);
            }
        }
        public string Acc_Name_E_Ex
        {
            get
            {
                return _AccNameEEx;
            }

            set
            {
                SetProperty<string>(ref _AccNameEEx, value);
            }
        }
    }
}
