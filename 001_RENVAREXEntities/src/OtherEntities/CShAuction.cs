/*
 * A bindable record pairing a Car_Ship_Actn id, number and two names with an Acc id, number and
 * two names. Each property is a backing field whose setter calls the inherited SetProperty with
 * the field by reference, the value and the property's literal name. No member depends on another.
 * All eight members reappear with identical names and types on CShCars.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives directly from BaseNotifyPropertyChanged, so these eight properties are all it adds.
    /// </summary>
    public class CShAuction : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The body is empty, so both ids start null and every string starts null.
        /// </summary>
        public CShAuction()
        {
        }
        #region Properties
        private decimal? _CarShipActnId;
        public decimal? Car_Ship_Actn_Id
        {
            get
            {
                return this._CarShipActnId;
            }
            set
            {
                // The literal passed to SetProperty matches the property name here and in each
                // setter below, and must be kept equal on rename.
                SetProperty<decimal?>(ref this._CarShipActnId, value, "Car_Ship_Actn_Id");
            }
        }

        private string _CarShipActnNum;
        public string Car_Ship_Actn_Num
        {
            get
            {
                return this._CarShipActnNum;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNum, value, "Car_Ship_Actn_Num");
            }
        }

        private string _CarShipActnNameA;
        public string Car_Ship_Actn_Name_A
        {
            get
            {
                return this._CarShipActnNameA;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNameA, value, "Car_Ship_Actn_Name_A");
            }
        }

        private string _CarShipActnNameE;
        public string Car_Ship_Actn_Name_E
        {
            get
            {
                return this._CarShipActnNameE;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNameE, value, "Car_Ship_Actn_Name_E");
            }
        }

        /// <summary>
        /// Like Car_Ship_Actn_Id, this id is decimal? so null can stand for an unset value. Nothing
        /// here checks that the id agrees with Acc_Num or the names.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                SetProperty<decimal?>(ref this._AccId, value, "Acc_Id");
            }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get
            {
                return this._AccNum;
            }
            set
            {
                SetProperty<string>(ref this._AccNum, value, "Acc_Num");
            }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get
            {
                return this._AccNameA;
            }
            set
            {
                SetProperty<string>(ref this._AccNameA, value, "Acc_Name_A");
            }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get
            {
                return this._AccNameE;
            }
            set
            {
                SetProperty<string>(ref this._AccNameE, value, "Acc_Name_E");
            }
        }

        #endregion
    }
}
