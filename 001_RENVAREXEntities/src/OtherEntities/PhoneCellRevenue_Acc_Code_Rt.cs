/*
 * Holds one row of phone-cell revenue data as a bindable object. Every property is a nullable
 * value or a string, and its setter hands the backing field, the new value and the property's own
 * name to the inherited SetProperty. The class has no logic of its own. Ids are decimal?, the
 * price and revenue are double?, and the two duration parts have different types. Both date fields
 * are plain strings, so any parsing or formatting happens outside this class.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class PhoneCellRevenue_Acc_Code_Rt : BaseNotifyPropertyChanged
    {
        private decimal? _AccId; public decimal? Acc_Id { set { SetProperty(ref _AccId,value,  "Acc_Id"); } get { return _AccId; } }
        private string _PhOprCustExcelDesc; public string Ph_Opr_Cust_Excel_Desc { set { SetProperty(ref _PhOprCustExcelDesc,value,  "Ph_Opr_Cust_Excel_Desc"); } get { return _PhOprCustExcelDesc; } }
        private decimal? _PhRtId; public decimal? Ph_Rt_Id { set { SetProperty(ref _PhRtId,value,  "Ph_Rt_Id"); } get { return _PhRtId; } }
        private decimal? _YearId; public decimal? Year_Id { set { SetProperty(ref _YearId,value,  "Year_Id"); } get { return _YearId; } }
        private string _PhRtDescInExcel; public string Ph_Rt_Desc_In_Excel { set { SetProperty(ref _PhRtDescInExcel, value, "Ph_Rt_Desc_In_Excel"); } get { return _PhRtDescInExcel; } }
        private string _CreationDate; public string Creation_Date { set { SetProperty(ref _CreationDate,value,  "Creation_Date"); } get { return _CreationDate; } }
        private string _PhCellRevDate; public string Ph_Cell_Rev_Date { set { SetProperty(ref _PhCellRevDate,value,  "Ph_Cell_Rev_Date"); } get { return _PhCellRevDate; } }
        /// <summary>
        /// The duration is split across two properties of different types: decimal? for
        /// Ph_Cell_Rev_Duration_M and int? for Ph_Cell_Rev_Duration_S. Nothing here keeps the two
        /// consistent with each other.
        /// </summary>
        private decimal? _PhCellRevDurationM; public decimal? Ph_Cell_Rev_Duration_M { set { SetProperty(ref _PhCellRevDurationM,value,  "Ph_Cell_Rev_Duration_M"); } get { return _PhCellRevDurationM; } }
        private int? _PhCellRevDurationS; public int? Ph_Cell_Rev_Duration_S { set { SetProperty(ref _PhCellRevDurationS,value,  "Ph_Cell_Rev_Duration_S"); } get { return _PhCellRevDurationS; } }
        private decimal? _PhCellRevId; public decimal? Ph_Cell_Rev_Id { set { SetProperty(ref _PhCellRevId,value,  "Ph_Cell_Rev_Id"); } get { return _PhCellRevId; } }
        /// <summary>
        /// Price and revenue are double? while the ids are decimal?, so C# needs an explicit
        /// conversion for any arithmetic that mixes them.
        /// </summary>
        private double? _PhCellRevPrice; public double? Ph_Cell_Rev_Price { set { SetProperty(ref _PhCellRevPrice, value, "Ph_Cell_Rev_Price"); } get { return _PhCellRevPrice; } }
        private double? _PhCellRevRevenue; public double? Ph_Cell_Rev_Revenue { set { SetProperty(ref _PhCellRevRevenue,value,  "Ph_Cell_Rev_Revenue"); } get { return _PhCellRevRevenue; } }
        private decimal? _PhCodId; public decimal? Ph_Cod_Id { set { SetProperty(ref _PhCodId,value,  "Ph_Cod_Id"); } get { return _PhCodId; } }
        private string _PhCodDesc; public string Ph_Cod_Desc { set { SetProperty(ref _PhCodDesc,value,  "Ph_Cod_Desc"); } get { return _PhCodDesc; } }
    }
}
