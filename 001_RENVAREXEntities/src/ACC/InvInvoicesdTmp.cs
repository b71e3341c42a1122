using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// A class that contains a data publishing for control binding.
    /// </summary>
    public class InvInvoicesdTmp : BaseNotifyPropertyChanged
    {
        #region Private Param
        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _CurId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _CurNameA;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _Id;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _InvId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _InvVchrDate;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _InvVchrNum;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdBeginCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdFCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _CurrentCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdFTotalCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _InvdId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdNumber;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdPacket;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdQuantity;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _InvdTotalCost;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private double? _ItmCurrentQuantity;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _ItmId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _ItmNameA;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _ItmNum;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _Profit;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _StorIdDetails;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _StorIdDetails2;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _StorId2;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _StorNameADetails;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _StorNameADetails2;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _UnitId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _UnitNameA;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private int? _VchrTypeCostEffect;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _VchrTypeId;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private string _VchrTypeNameA;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private int? _VchrTypeStoreEffect;

        /// <summary>
        /// Private param of the loading data binding.
        /// </summary>
        private decimal? _YearId;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Cur_Id.
        /// </summary>
        public decimal? Cur_Id
        {
            get
            {
                return _CurId;
            }
            set
            {
                SetProperty(ref _CurId, value, "Cur_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Cur_Name_A.
        /// </summary>
        public string Cur_Name_A
        {
            get
            {
                return _CurNameA;
            }
            set
            {
                SetProperty(ref _CurNameA, value, "Cur_Name_A");
            }
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public decimal? Id
        {
            get
            {
                return _Id;
            }
            set
            {
                SetProperty(ref _Id, value, "Id");
            }
        }

        /// <summary>
        /// Gets or sets the Inv_Id.
        /// </summary>
        public decimal? Inv_Id
        {
            get
            {
                return _InvId;
            }
            set
            {
                SetProperty(ref _InvId, value, "Inv_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Inv_Vchr_Date.
        /// </summary>
        public string Inv_Vchr_Date
        {
            get
            {
                return _InvVchrDate;
            }
            set
            {
                SetProperty(ref _InvVchrDate, value, "Inv_Vchr_Date");
            }
        }

        /// <summary>
        /// Gets or sets the Inv_Vchr_Num.
        /// </summary>
        public string Inv_Vchr_Num
        {
            get
            {
                return _InvVchrNum;
            }
            set
            {
                SetProperty(ref _InvVchrNum, value, "Inv_Vchr_Num");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Begin_Cost.
        /// </summary>
        public double? Invd_Begin_Cost
        {
            get
            {
                // The getter passes the stored value through ToolsShare.Nvl with a default of 0d.
                // So what a binding reads may differ from what was last set, while SetProperty
                // still compares against the raw stored field.
                return ToolsShare.Nvl(_InvdBeginCost, 0d);
            }
            set
            {
                SetProperty(ref _InvdBeginCost, value, "Invd_Begin_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Cost.
        /// </summary>
        public double? Invd_Cost
        {
            get
            {
                // This goes through the same Nvl with 0d as the other cost fields, so it reads the
                // same way when no value is stored.
                return ToolsShare.Nvl(_InvdCost, 0d);
            }
            set
            {
                SetProperty(ref _InvdCost, value, "Invd_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Current_Cost.
        /// </summary>
        public double? Current_Cost
        {
            get
            {
                // Current_Cost uses the same Nvl wrapper with 0d.
                return ToolsShare.Nvl(_CurrentCost, 0d);
            }
            set
            {
                SetProperty(ref _CurrentCost, value, "Current_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_F_Cost.
        /// </summary>
        public double? Invd_F_Cost
        {
            get
            {
                return ToolsShare.Nvl(_InvdFCost, 0d);
            }
            set
            {
                SetProperty(ref _InvdFCost, value, "Invd_F_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_F_Total_Cost.
        /// </summary>
        public double? Invd_F_Total_Cost
        {
            get
            {
                return ToolsShare.Nvl(_InvdFTotalCost, 0d);
            }
            set
            {
                SetProperty(ref _InvdFTotalCost, value, "Invd_F_Total_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Id.
        /// </summary>
        public decimal? Invd_Id
        {
            get
            {
                return _InvdId;
            }
            set
            {
                SetProperty(ref _InvdId, value, "Invd_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Number.
        /// </summary>
        public double? Invd_Number
        {
            get
            {
                // The number, packet and quantity getters all wrap the raw field in Nvl with 0d.
                return ToolsShare.Nvl(_InvdNumber, 0d);
            }
            set
            {
                SetProperty(ref _InvdNumber, value, "Invd_Number");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Packet.
        /// </summary>
        public double? Invd_Packet
        {
            get
            {
                return ToolsShare.Nvl(_InvdPacket, 0d);
            }
            set
            {
                SetProperty(ref _InvdPacket, value, "Invd_Packet");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Quantity.
        /// </summary>
        public double? Invd_Quantity
        {
            get
            {
                return ToolsShare.Nvl(_InvdQuantity, 0d);
            }
            set
            {
                SetProperty(ref _InvdQuantity, value, "Invd_Quantity");
            }
        }

        /// <summary>
        /// Gets or sets the Invd_Total_Cost.
        /// </summary>
        public double? Invd_Total_Cost
        {
            get
            {
                return ToolsShare.Nvl(_InvdTotalCost, 0d);
            }
            set
            {
                SetProperty(ref _InvdTotalCost, value, "Invd_Total_Cost");
            }
        }

        /// <summary>
        /// Gets or sets the Itm_Current_Quantity.
        /// </summary>
        public double? Itm_Current_Quantity
        {
            get
            {
                // Unlike the quantity fields above, this returns the raw stored value with no Nvl
                // wrapper, so it can read back null.
                return _ItmCurrentQuantity;
            }
            set
            {
                SetProperty(ref _ItmCurrentQuantity, value, "Itm_Current_Quantity");
            }
        }

        /// <summary>
        /// Gets or sets the Itm_Id.
        /// </summary>
        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                SetProperty(ref _ItmId, value, "Itm_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Itm_Name_A.
        /// </summary>
        public string Itm_Name_A
        {
            get
            {
                return _ItmNameA;
            }
            set
            {
                SetProperty(ref _ItmNameA, value, "Itm_Name_A");
            }
        }

        /// <summary>
        /// Gets or sets the Itm_Num.
        /// </summary>
        public string Itm_Num
        {
            get
            {
                return _ItmNum;
            }
            set
            {
                SetProperty(ref _ItmNum, value, "Itm_Num");
            }
        }

        /// <summary>
        /// Gets or sets the Profit.
        /// </summary>
        public decimal? Profit
        {
            get
            {
                // Profit is a decimal? returned unwrapped, while the cost fields are double?.
                // Mixing the two in arithmetic needs an explicit conversion.
                return _Profit;
            }
            set
            {
                SetProperty(ref _Profit, value, "Profit");
            }
        }

        /// <summary>
        /// Gets or sets the Stor_Id_Details.
        /// </summary>
        public decimal? Stor_Id_Details
        {
            get
            {
                return _StorIdDetails;
            }
            set
            {
                SetProperty(ref _StorIdDetails, value, "Stor_Id_Details");
            }
        }

        /// <summary>
        /// Gets or sets the Stor_Id_Details2.
        /// </summary>
        public decimal? Stor_Id_Details2
        {
            get
            {
                return _StorIdDetails2;
            }
            set
            {
                SetProperty(ref _StorIdDetails2, value, "Stor_Id_Details2");
            }
        }

        /// <summary>
        /// Gets or sets the Stor_Id2.
        /// </summary>
        public decimal? Stor_Id2
        {
            get
            {
                return _StorId2;
            }
            set
            {
                SetProperty(ref _StorId2, value, "Stor_Id2");
            }
        }

        /// <summary>
        /// Gets or sets the Stor_Name_A_Details.
        /// </summary>
        public string Stor_Name_A_Details
        {
            get
            {
                return _StorNameADetails;
            }
            set
            {
                SetProperty(ref _StorNameADetails, value, "Stor_Name_A_Details");
            }
        }

        /// <summary>
        /// Gets or sets the Stor_Name_A_Details2.
        /// </summary>
        public string Stor_Name_A_Details2
        {
            get
            {
                return _StorNameADetails2;
            }
            set
            {
                SetProperty(ref _StorNameADetails2, value, "Stor_Name_A_Details2");
            }
        }

        /// <summary>
        /// Gets or sets the Unit_Id.
        /// </summary>
        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                SetProperty(ref _UnitId, value, "Unit_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Unit_Name_A.
        /// </summary>
        public string Unit_Name_A
        {
            get
            {
                return _UnitNameA;
            }
            set
            {
                SetProperty(ref _UnitNameA, value, "Unit_Name_A");
            }
        }

        /// <summary>
        /// Gets or sets the Vchr_Type_Cost_Effect.
        /// </summary>
        public int? Vchr_Type_Cost_Effect
        {
            get
            {
                // Both effect fields go through Nvl with integer 0 rather than 0d, because they
                // are int?.
                return ToolsShare.Nvl(_VchrTypeCostEffect, 0);
            }
            set
            {
                SetProperty(ref _VchrTypeCostEffect, value, "Vchr_Type_Cost_Effect");
            }
        }

        /// <summary>
        /// Gets or sets the Vchr_Type_Id.
        /// </summary>
        public decimal? Vchr_Type_Id
        {
            get
            {
                return _VchrTypeId;
            }
            set
            {
                SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id");
            }
        }

        /// <summary>
        /// Gets or sets the Vchr_Type_Name_A.
        /// </summary>
        public string Vchr_Type_Name_A
        {
            get
            {
                return _VchrTypeNameA;
            }
            set
            {
                SetProperty(ref _VchrTypeNameA, value, "Vchr_Type_Name_A");
            }
        }

        /// <summary>
        /// Gets or sets the Vchr_Type_Store_Effect.
        /// </summary>
        public int? Vchr_Type_Store_Effect
        {
            get
            {
                // This uses the same int Nvl default of 0 as Vchr_Type_Cost_Effect.
                return ToolsShare.Nvl(_VchrTypeStoreEffect, 0);
            }
            set
            {
                SetProperty(ref _VchrTypeStoreEffect, value, "Vchr_Type_Store_Effect");
            }
        }

        /// <summary>
        /// Gets or sets the Year_Id.
        /// </summary>
        public decimal? Year_Id
        {
            get
            {
                return _YearId;
            }
            set
            {
                SetProperty(ref _YearId, value, "Year_Id");
            }
        }

        #endregion
    }
}
