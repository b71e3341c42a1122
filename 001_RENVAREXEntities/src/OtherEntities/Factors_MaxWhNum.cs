/*
 * Carries four nullable double values and one string, Wh_Num, as a plain record. Each getter
 * returns its private field as is. Each setter writes the field only through the base class's
 * SetProperty, passing the field by reference and the property's own name as a literal. Nothing
 * here computes or checks a value, so the properties can be set in any order, and a null in any of
 * them stays null.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class Factors_MaxWhNum : BaseNotifyPropertyChanged
    {

        // Factors Properties
        private double? _FacFactor;
        public double? Fac_Factor
        {
            get
            {
                return _FacFactor;
            }
            set
            {
                // The string literal equals the property name. Renaming the property does not
                // update it, so the two must be kept in step by hand, here and in every setter
                // below.
                SetProperty(ref _FacFactor, value, "Fac_Factor");
            }
        }
        private double? _FacInsurPer1;
        public double? Fac_Insur_Per1
        {
            get
            {
                return _FacInsurPer1;
            }
            set
            {
                SetProperty(ref _FacInsurPer1, value, "Fac_Insur_Per1");
            }
        }
        private double? _FacMinimumInsur;
        public double? Fac_Minimum_Insur
        {
            get
            {
                return _FacMinimumInsur;
            }
            set
            {
                SetProperty(ref _FacMinimumInsur, value, "Fac_Minimum_Insur");
            }
        }
        private double? _FacMinimumFees;
        public double? Fac_Minimum_Fees
        {
            get
            {
                return _FacMinimumFees;
            }
            set
            {
                SetProperty(ref _FacMinimumFees, value, "Fac_Minimum_Fees");
            }
        }
        private string _WhNum;
        public string Wh_Num
        {
            get
            {
                return _WhNum;
            }
            set
            {
                SetProperty(ref _WhNum, value, "Wh_Num");
            }
        }
    }
}
