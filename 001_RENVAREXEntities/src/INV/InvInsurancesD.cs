/*
 * Holds one detail record of ids and two percentages whose setters hand change tracking to the
 * base class's SetProperty, passing the backing field by reference, the new value and the
 * property's name. The two percentage getters return their field through ToolsShare.Nvl with 0d
 * rather than the raw field.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.INV
{
    public class InvInsurancesD : BaseNotifyPropertyChanged
    {
        #region Numeric Fields

        private Nullable<decimal> _ComIdDegree;
        private Nullable<decimal> _InsrncId;

        #endregion Numeric Fields


        #region Nullable Fields

        private Nullable<double> _InsrncdClncPercent;
        private Nullable<double> _InsrncdHosPercent;
        public Nullable<decimal> Com_Id_Degree
        {
            get
            {
                return _ComIdDegree;
            }
            set
            {
                // The generic argument matches the field's nullable type so the field can be
                // passed by ref.
                SetProperty<Nullable<decimal>>(ref _ComIdDegree, value, "Com_Id_Degree");
            }
        }
        public Nullable<decimal> Insrnc_Id
        {
            get
            {
                return _InsrncId;
            }
            set
            {
                SetProperty<Nullable<decimal>>(ref _InsrncId, value, "Insrnc_Id");
            }
        }
        public Nullable<double> Insrncd_Clnc_Percent
        {
            get
            {
                // SetProperty receives the raw field, so what it compares with can differ from the
                // value this getter returns.
                return ToolsShare.Nvl( _InsrncdClncPercent,0d);
            }
            set
            {
                SetProperty<Nullable<double>>(ref _InsrncdClncPercent, value, "Insrncd_Clnc_Percent");
            }
        }
        /// <summary>
        /// Non-nullable, so Insrncd_Id reads 0 until set, whereas Insrnc_Id in this class is
        /// nullable and starts as null.
        /// </summary>
        private decimal _InsrncdId;
        public decimal Insrncd_Id
        {
            get
            {
                return _InsrncdId;
            }
            set
            {
                SetProperty<decimal>(ref _InsrncdId, value, "Insrncd_Id");
            }
        }
        public Nullable<double> Insrncd_Hos_Percent
        {
            get
            {
                return ToolsShare.Nvl(_InsrncdHosPercent ,0d);
            }
            set
            {
                SetProperty<Nullable<double>>(ref _InsrncdHosPercent, value, "Insrncd_Hos_Percent");
            }
        }

        #endregion Nullable Fields
    }
}
