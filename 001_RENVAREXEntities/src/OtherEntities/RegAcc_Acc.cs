/*
 * Holds eight values directly on BaseNotifyPropertyChanged: several decimal? ids, two double?
 * percentages, an Acc id with its name, and a non-nullable Is_Checked flag. Each setter passes its
 * private field by reference to the inherited SetProperty, and nothing is derived or validated
 * inside the class.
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
    /// The <c>RegAcc_Acc</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class RegAcc_Acc  : BaseNotifyPropertyChanged
    {
        #region Attributes (8) 

        private decimal? _RgstrAccId;
        private decimal? _StdRgstrId;
        private decimal? _StdId;
        /// <summary>
        /// The two percentages are double? while the ids are decimal?, so mixing them in arithmetic
        /// needs an explicit cast in C#, and a double cannot hold a fraction such as 0.1 exactly.
        /// </summary>
        private double? _RgstrAccDisPercent;
        private double? _ClsAccPercentage;
        private decimal? _AccId;
        private string _AccNameA;
        /// <summary>
        /// Is_Checked is a plain bool, so it cannot be null and a new instance starts false.
        /// </summary>
        private bool _IsChecked;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (8) 

        public decimal? Rgstr_Acc_Id
        {
            get { return _RgstrAccId; }
            set { SetProperty(ref _RgstrAccId, value); }
        }

        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set { SetProperty(ref _StdRgstrId, value); }
        }

        public decimal? Std_Id
        {
            get { return _StdId; }
            set { SetProperty(ref _StdId, value); }
        }

        public double? Rgstr_Acc_Dis_Percent
        {
            get { return _RgstrAccDisPercent; }
            set { SetProperty(ref _RgstrAccDisPercent, value); }
        }

        public double? Cls_Acc_Percentage
        {
            get { return _ClsAccPercentage; }
            set { SetProperty(ref _ClsAccPercentage, value); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        public bool Is_Checked
        {
            get { return _IsChecked; }
            set { SetProperty(ref _IsChecked, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
