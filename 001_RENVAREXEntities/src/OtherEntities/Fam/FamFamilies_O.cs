/*
 * Adds six string properties to the FamFamilies entity, each backed by a private field and set
 * through the inherited SetProperty; the class holds values a caller supplies and derives none of
 * them.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Entities.OtherEntities.Fam

{
    /// <summary>
    /// Purpose: Entity class for FamFamilies_O where we add new attributes if we need to sum them
    /// </summary>
    public class FamFamilies_O : FamFamilies
    {
        #region EntityProperties


        /// <summary>
        /// Every added property is a plain string that starts as null; the class never checks one
        /// against any other member, so a caller may set one without the others.
        /// </summary>
        private string _RelateName;
        public string Relate_Name
        {
            get
            {
                return _RelateName;
            }
            set
            {
                SetProperty(ref _RelateName, value);
            }
        }

        private string _WorkName;
        public string Work_Name
        {
            get
            {
                return _WorkName;
            }
            set
            {
                SetProperty(ref _WorkName, value);
            }
        }

        private string _SocietyStatusName;
        public string Society_Status_Name
        {
            get
            {
                return _SocietyStatusName;
            }
            set
            {
                SetProperty(ref _SocietyStatusName, value);
            }
        }

        private string _GenderNameA;
        public string Gender_Name_A
        {
            get
            {
                return _GenderNameA;
            }
            set
            {
                SetProperty(ref _GenderNameA, value);
            }
        }

        private string _FamStudyStageName;
        public string Fam_Study_Stage_Name
        {
            get
            {
                return _FamStudyStageName;
            }
            set
            {
                SetProperty(ref _FamStudyStageName, value);
            }
        }

        /// <summary>
        /// A new property added here needs its own backing field and a setter that calls
        /// SetProperty like the ones above; assigning the field directly would bypass whatever the
        /// base class does on assignment.
        /// </summary>
        private string _FamDiseaseTypeName;
        public string Fam_Disease_Type_Name
        {
            get
            {
                return _FamDiseaseTypeName;
            }
            set
            {
                SetProperty(ref _FamDiseaseTypeName, value);
            }
        }

            #endregion
    }

}
