/*
 * Joins one registration and its account into a single row. The row holds the registration id,
 * date, number and total; the account's id, number, names, address and three phones; a sales man
 * id, a position, an area id and area names; and an Inst_Id. Every setter goes through SetProperty
 * with the property's own name as a string.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class Registration_Acc : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Most ids are nullable decimals, so an unset id reads null; Inst_Id below is the
        /// exception.
        /// </summary>
        private decimal? _InstRegId;
        /// <summary>
        /// The date and the registration number are strings, so no date format is checked and a
        /// number like "007" keeps its leading zeros.
        /// </summary>
        private string _InstRegDate;
        private string _InstRegNum;
        /// <summary>
        /// The total is a nullable double, so it can be null and carries binary floating-point
        /// rounding; summing many totals can drift slightly from the exact decimal result.
        /// </summary>
        private double? _InstRegTotal;
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private string _AccAddress;
        private string _AccPhone1;
        private string _AccPhone2;
        private string _AccPhone3;
        private decimal? _SalesManId;
        private string _PosLatitude;
        private string _PosLongitude;
        private decimal? _MyAreaId;
        private string _MyAreaNameA;
        private string _MyAreaNameE;
        /// <summary>
        /// Inst_Id is a plain decimal, so an instance that never set it reads 0, not null, and a
        /// zero id looks the same as a missing one.
        /// </summary>
        private decimal _InstId;

        public decimal? Inst_Reg_Id
        {
            get { return _InstRegId; }
            set { this.SetProperty(ref _InstRegId, value,"Inst_Reg_Id"); }
        }

        public string Inst_Reg_Date
        {
            get { return _InstRegDate; }
            set { this.SetProperty(ref _InstRegDate, value, "Inst_Reg_Date"); }
        }

        public string Inst_Reg_Num
        {
            get { return _InstRegNum; }
            set { this.SetProperty(ref _InstRegNum, value,"Inst_Reg_Num"); }
        }

        public double? Inst_Reg_Total
        {
            get { return _InstRegTotal; }
            set { this.SetProperty(ref _InstRegTotal, value,"Inst_Reg_Total"); }
        }

        /// <summary>
        /// The account contact members, Sales_Man_Id, Pos_Latitude, Pos_Longitude and My_Area_Id
        /// share their names and types with ArgUpdateAccData, so values can be copied between the
        /// two classes by name.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { this.SetProperty(ref _AccId, value,"Acc_Id"); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { this.SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { this.SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { this.SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        public string Acc_Address
        {
            get { return _AccAddress; }
            set { this.SetProperty(ref _AccAddress, value, "Acc_Address"); }
        }

        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { this.SetProperty(ref _AccPhone1, value, "Acc_Phone1"); }
        }

        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set { this.SetProperty(ref _AccPhone2, value, "Acc_Phone2"); }
        }

        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set { this.SetProperty(ref _AccPhone3, value, "Acc_Phone3"); }
        }

        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { this.SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }

        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { this.SetProperty(ref _PosLatitude, value, "Pos_Latitude"); }
        }

        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { this.SetProperty(ref _PosLongitude, value, "Pos_Longitude"); }
        }

        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { this.SetProperty(ref _MyAreaId, value, "My_Area_Id"); }
        }

        public string My_Area_Name_A
        {
            get { return _MyAreaNameA; }
            set { this.SetProperty(ref _MyAreaNameA, value, "My_Area_Name_A"); }
        }

        public string My_Area_Name_E
        {
            get { return _MyAreaNameE; }
            set { this.SetProperty(ref _MyAreaNameE, value, "My_Area_Name_E"); }
        }

        public decimal Inst_Id
        {
            get { return _InstId; }
            set { this.SetProperty(ref _InstId, value, "Inst_Id"); }
        }
    }
}
