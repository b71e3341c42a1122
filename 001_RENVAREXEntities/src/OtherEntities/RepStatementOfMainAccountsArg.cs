/*
 * Bundles the arguments for a main-accounts statement report: an account range with names, a
 * statement type and level, a date range, area, salesman ids, report type, cost-center order,
 * currency and many print options. Nearly all options are ints here, unlike the string switches of
 * RepStatementOfDetailAccountsArg. It is a value holder only, and every property reads its field
 * and writes through SetProperty.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities {
public class RepStatementOfMainAccountsArg : BaseNotifyPropertyChanged
  {
    private string _RepName;
    /// <summary>
    /// Each end of the account range keeps its number and its name as separate strings, and nothing
    /// here keeps them in step.
    /// </summary>
    private string _AccNumFrom;
    private string _AccNameFrom;
    private string _AccNumTo;
    private string _AccNameTo;
    /// <summary>
    /// StatementType and Level are ints with no range check, so any value is stored, including 0
    /// when unset.
    /// </summary>
    private int _StatementType;
    private int _Level;
    private string _FromDate;
    private string _ToDate;
    private string _MyAreaId;
    /// <summary>
    /// Int options such as FinalBalance, PrintCurrency and HideSummation default to 0 when never
    /// assigned; which non-zero values they accept is decided by the code that reads them.
    /// </summary>
    private int _FinalBalance;
    private int _PrintCurrency;
    private int _FinalBalanceWithAddress;
    private int _AllBalance;
    private int _FinalBalanceWithCheque;
    private int _PrintZeroBalanceAccount;
    /// <summary>
    /// HideDateAndTime is an int here, whereas RepStatementOfDetailAccountsArg holds a field of the
    /// same name as a string.
    /// </summary>
    private int _HideDateAndTime;
    private int _HideSummation;
    private int _ShowAllPrelevel;
    private int _OrderAsSaleMan;
    /// <summary>
    /// SaleManIds is one string that may hold several ids, and this class sets no separator for
    /// them.
    /// </summary>
    private string _SaleManIds;
    private int _PreviousInDetails;
    private int _MainCurrentInBalance;
    /// <summary>
    /// RepType is a string while StatementType is an int; both are stored as given.
    /// </summary>
    private string _RepType;
    private int _CurrentInDetails;
    private string _CostCenterOrderKey;
    private string _Currency;
    private int _JustDataTable;
    private int _ShowInstalment;
    private int _InvPaybackDateFlag;
    /// <summary>
    /// Every setter passes through SetProperty, and this class has no computed properties.
    /// </summary>
    public string RepName { get { return _RepName; } set { SetProperty(ref _RepName, value); } }
    public string AccNumFrom { get { return _AccNumFrom; } set { SetProperty(ref _AccNumFrom, value); } }
    public string AccNameFrom { get { return _AccNameFrom; } set { SetProperty(ref _AccNameFrom, value); } }
    public string AccNumTo { get { return _AccNumTo; } set { SetProperty(ref _AccNumTo, value); } }
    public string AccNameTo { get { return _AccNameTo; } set { SetProperty(ref _AccNameTo, value); } }
    public int StatementType { get { return _StatementType; } set { SetProperty(ref _StatementType, value); } }
    public int Level { get { return _Level; } set { SetProperty(ref _Level, value); } }
    public string FromDate { get { return _FromDate; } set { SetProperty(ref _FromDate, value); } }
    public string ToDate { get { return _ToDate; } set { SetProperty(ref _ToDate, value); } }
    public string MyAreaId { get { return _MyAreaId; } set { SetProperty(ref _MyAreaId, value); } }
    public int FinalBalance { get { return _FinalBalance; } set { SetProperty(ref _FinalBalance, value); } }
    public int PrintCurrency { get { return _PrintCurrency; } set { SetProperty(ref _PrintCurrency, value); } }
    public int FinalBalanceWithAddress { get { return _FinalBalanceWithAddress; } set { SetProperty(ref _FinalBalanceWithAddress, value); } }
    public int AllBalance { get { return _AllBalance; } set { SetProperty(ref _AllBalance, value); } }
    public int FinalBalanceWithCheque { get { return _FinalBalanceWithCheque; } set { SetProperty(ref _FinalBalanceWithCheque, value); } }
    public int PrintZeroBalanceAccount { get { return _PrintZeroBalanceAccount; } set { SetProperty(ref _PrintZeroBalanceAccount, value); } }
    public int HideDateAndTime { get { return _HideDateAndTime; } set { SetProperty(ref _HideDateAndTime, value); } }
    public int HideSummation { get { return _HideSummation; } set { SetProperty(ref _HideSummation, value); } }
    public int ShowAllPrelevel { get { return _ShowAllPrelevel; } set { SetProperty(ref _ShowAllPrelevel, value); } }
    public int OrderAsSaleMan { get { return _OrderAsSaleMan; } set { SetProperty(ref _OrderAsSaleMan, value); } }
    public string SaleManIds { get { return _SaleManIds; } set { SetProperty(ref _SaleManIds, value); } }
    public int PreviousInDetails { get { return _PreviousInDetails; } set { SetProperty(ref _PreviousInDetails, value); } }
    public int MainCurrentInBalance { get { return _MainCurrentInBalance; } set { SetProperty(ref _MainCurrentInBalance, value); } }
    public string RepType { get { return _RepType; } set { SetProperty(ref _RepType, value); } }
    public int CurrentInDetails { get { return _CurrentInDetails; } set { SetProperty(ref _CurrentInDetails, value); } }
    public string CostCenterOrderKey { get { return _CostCenterOrderKey; } set { SetProperty(ref _CostCenterOrderKey, value); } }
    public string Currency { get { return _Currency; } set { SetProperty(ref _Currency, value); } }
    /// <summary>
    /// JustDataTable is another int option and reads 0 until assigned.
    /// </summary>
    public int JustDataTable { get { return _JustDataTable; } set { SetProperty(ref _JustDataTable, value); } }
    public int ShowInstalment { get { return _ShowInstalment; } set { SetProperty(ref _ShowInstalment, value); } }
    public int InvPaybackDateFlag { get { return _InvPaybackDateFlag; } set { SetProperty(ref _InvPaybackDateFlag, value); } }

  }
}
