/*
 * Carries one flat record as bindable properties. It pairs a code entry (the Lgs_Cod_ id, two
 * names, serial, visible value and Lgs_Srv_Id) with two account blocks, a plain Acc_ block and an
 * Acc_..._Ex block, plus the Lgs_Rep_Name and Lgs_Rep_Name_Ex strings. Each getter returns its
 * backing field, and each setter passes the field, the value and a literal property name to
 * SetProperty from BaseNotifyPropertyChanged. No member reads or changes another, and nothing is
 * computed or checked. Every field is nullable or a reference, so a new instance reads null
 * throughout.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class LgsCodAccounts : BaseNotifyPropertyChanged
    {
        #region Fields

        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        /// <summary>
        /// The _Ex account block has the same shape as the plain one but separate storage. Nothing
        /// keeps the two blocks in step, so code that fills one pair of values must fill the other
        /// itself.
        /// </summary>
        private decimal? _AccIdEx;
        private string _AccNumEx;
        private string _AccNameAEx;
        private string _AccNameEEx;

        private decimal? _LgsCodId;
        private string _LgsCodNameA;
        private string _LgsCodNameE;

        private string _LgsRepName;
        private string _LgsRepNameEx;
        /// <summary>
        /// Serial and visible are int?, not bool. The visible value can therefore be null or any
        /// integer, and this class enforces no range on it.
        /// </summary>
        private int? _LgsCodSerial;
        private int? _LgsCodVisible;
        /// <summary>
        /// The service id is stored alone, with no service names beside it in this class.
        /// </summary>
        private decimal? _LgsSrvId;
        #endregion Fields



        #region Properties

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                // Every setter in this class follows this pattern. The name in the third argument
                // is hand-written and must still match the property name exactly after either one
                // is changed.
                SetProperty(ref _AccId, value, "Acc_Id");
            }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                SetProperty(ref _AccNum, value, "Acc_Num");
            }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                SetProperty(ref _AccNameA, value, "Acc_Name_A");
            }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                SetProperty(ref _AccNameE, value, "Acc_Name_E");
            }
        }



        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set
            {
                SetProperty(ref _AccIdEx, value, "Acc_Id_Ex");
            }
        }
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set
            {
                SetProperty(ref _AccNumEx, value, "Acc_Num_Ex");
            }
        }

        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set
            {
                SetProperty(ref _AccNameAEx, value, "Acc_Name_A_Ex");
            }
        }

        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set
            {
                SetProperty(ref _AccNameEEx, value, "Acc_Name_E_Ex");
            }
        }

        public decimal? Lgs_Cod_Id
        {
            get { return _LgsCodId; }
            set
            {
                SetProperty(ref _LgsCodId, value, "Lgs_Cod_Id");
            }
        }

        public string Lgs_Cod_Name_A
        {
            get { return _LgsCodNameA; }
            set
            {
                SetProperty(ref _LgsCodNameA, value, "Lgs_Cod_Name_A");
            }
        }
        public string Lgs_Cod_Name_E
        {
            get
            { return _LgsCodNameE; }
            set
            {
                SetProperty(ref _LgsCodNameE, value, "Lgs_Cod_Name_E");
            }
        }

        public string Lgs_Rep_Name
        {
            get { return _LgsRepName; }
            set
            {
                SetProperty(ref _LgsRepName, value, "Lgs_Rep_Name");
            }
        }
        public string Lgs_Rep_Name_Ex
        {
            get { return _LgsRepNameEx; }
            set
            {
                SetProperty(ref _LgsRepNameEx, value, "Lgs_Rep_Name_Ex");
            }
        }

        public int? Lgs_Cod_Serial
        {
            get { return _LgsCodSerial; }
            set
            {
                SetProperty(ref _LgsCodSerial, value, "Lgs_Cod_Serial");
            }
        }


        public int? Lgs_Cod_Visible
        {
            get { return _LgsCodVisible; }
            set
            {
                SetProperty(ref _LgsCodVisible, value, "Lgs_Cod_Visible");
            }
        }

        public decimal? Lgs_Srv_Id
        {
            get { return _LgsSrvId; }
            set
            {
                SetProperty(ref _LgsSrvId, value, "Lgs_Srv_Id");
            }
        }
        #endregion Properties

    }
}
