/*
 * Holds eight values on a BaseNotifyPropertyChanged subclass: Tchr_Acc_Id and Tchr_Id, a debit and
 * a credit amount, and an Acc id with its number and two names. Every setter passes its private
 * field by reference to the inherited SetProperty, and the class adds no other behaviour.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>TchrAcc_Accounts</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class TchrAcc_Accounts  : BaseNotifyPropertyChanged
    {
        #region Attributes (8) 

        private decimal? _TchrAccId;
        private decimal? _TchrId;
        /// <summary>
        /// Tchr_Acc_Debit and Tchr_Acc_Credit are independent double? values, and no balance is
        /// derived from them here. With a debit of 50 and a credit of 20, the difference of 30 must
        /// be computed by the caller, and either side may be null.
        /// </summary>
        private double? _TchrAccDebit;
        private double? _TchrAccCredit;
        /// <summary>
        /// Acc_Num, Acc_Name_A and Acc_Name_E are not filled from Acc_Id; all four are set
        /// separately.
        /// </summary>
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (8) 

        public decimal? Tchr_Acc_Id
        {
            get { return _TchrAccId; }
            set { SetProperty(ref _TchrAccId, value); }
        }

        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set { SetProperty(ref _TchrId, value); }
        }

        public double? Tchr_Acc_Debit
        {
            get { return _TchrAccDebit; }
            set { SetProperty(ref _TchrAccDebit, value); }
        }

        public double? Tchr_Acc_Credit
        {
            get { return _TchrAccCredit; }
            set { SetProperty(ref _TchrAccCredit, value); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
