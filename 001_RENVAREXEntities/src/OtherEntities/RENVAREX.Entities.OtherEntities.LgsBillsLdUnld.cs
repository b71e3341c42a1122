/*
 * Holds one link between a bill and a Ld_Unld entry, each value a nullable field set through the
 * inherited SetProperty with the property's underscored name.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Three ids and two names start null; nothing ties Lgs_Ld_Unld_Id to the names, so callers set
    /// them together.
    /// </summary>
    public class LgsBillsLdUnld : BaseNotifyPropertyChanged
    {

        private decimal? _LgsBlId;
        private decimal? _LgsBlLdUnldId;
        private decimal? _LgsLdUnldId;
        private string _LgsLdUnldNameA;
        private string _LgsLdUnldNameE;

        public decimal? Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set { SetProperty(ref _LgsBlId, value, "Lgs_Bl_Id"); }
        }

        /// <summary>
        /// Lgs_Bl_Ld_Unld_Id is a separate id from Lgs_Bl_Id and Lgs_Ld_Unld_Id; none is derived
        /// from the others.
        /// </summary>
        public decimal? Lgs_Bl_Ld_Unld_Id
        {
            get { return _LgsBlLdUnldId; }
            set { SetProperty(ref _LgsBlLdUnldId, value, "Lgs_Bl_Ld_Unld_Id"); }
        }

        public decimal? Lgs_Ld_Unld_Id
        {
            get { return _LgsLdUnldId; }
            set { SetProperty(ref _LgsLdUnldId, value, "Lgs_Ld_Unld_Id"); }
        }

        public string Lgs_Ld_Unld_Name_A
        {
            get { return _LgsLdUnldNameA; }
            set { SetProperty(ref _LgsLdUnldNameA, value, "Lgs_Ld_Unld_Name_A"); }
        }

        public string Lgs_Ld_Unld_Name_E
        {
            get { return _LgsLdUnldNameE; }
            set { SetProperty(ref _LgsLdUnldNameE, value, "Lgs_Ld_Unld_Name_E"); }
        }

    }
}
