/*
 * Bundles the arguments for a detail-accounts statement report: report name, an account-number
 * range, a date range, ordering, currency, user, many display switches, a salesman and up to five
 * cost-center ids. It is only a value holder, with no members beyond properties backed by
 * SetProperty, and the code that builds the report reads these values. Most switches are strings,
 * while OrderBy, CreditType and Transaction are ints.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities {
public class RepStatementOfDetailAccountsArg : BaseNotifyPropertyChanged
  {
    private string _RepName;
    /// <summary>
    /// The account range bounds are strings, so no numeric range check is made here, and a From
    /// greater than To is stored as given.
    /// </summary>
    private string _AccNumFrom;
    private string _AccNumTo;
    private string _FromDate;
    private string _ToDate;
    /// <summary>
    /// The int options default to 0 when never assigned and the string ones default to null, so a
    /// reader cannot tell an explicit 0 from an unset int.
    /// </summary>
    private int _OrderBy;
    /// <summary>
    /// Switches such as IsLandscape are held as strings, not bools, so which values count as on is
    /// decided by the code that reads them.
    /// </summary>
    private string _IsLandscape;
    private string _CostCenterOrderKey;
    private string _CurrencyId;
    private string _UserName;
    private int _CreditType;
    private int _Transaction;
    private string _HideDateAndTime;
    private string _AppearHightWidthCount;
    private string _AddItemsDetToNote;
    private string _AddAccNameToNote;
    private string _AppearChqTable;
    private string _AppearCostCentersTable;
    private string _WithDocs;
    private string _AppearAgingTable;
    /// <summary>
    /// SalesManId and the cost-center ids are strings rather than numbers and are passed on without
    /// conversion.
    /// </summary>
    private string _SalesManId;
    private string _IsGold;
    private string _ShowLocalAndForeignCurrency;
    /// <summary>
    /// There are five separate cost-center slots, CostCenterId through CostCenterId5, rather than a
    /// collection, and each is set and read on its own.
    /// </summary>
    private string _CostCenterId;
    private string _CostCenterId2;
    private string _CostCenterId3;
    private string _CostCenterId4;
    private string _CostCenterId5;
    /// <summary>
    /// Each property reads its field and writes through SetProperty; none validates or converts.
    /// </summary>
    public string RepName { get { return _RepName; } set { SetProperty(ref _RepName, value); } }
    public string AccNumFrom { get { return _AccNumFrom; } set { SetProperty(ref _AccNumFrom, value); } }
    public string AccNumTo { get { return _AccNumTo; } set { SetProperty(ref _AccNumTo, value); } }
    public string FromDate { get { return _FromDate; } set { SetProperty(ref _FromDate, value); } }
    public string ToDate { get { return _ToDate; } set { SetProperty(ref _ToDate, value); } }
    public int OrderBy { get { return _OrderBy; } set { SetProperty(ref _OrderBy, value); } }
    public string IsLandscape { get { return _IsLandscape; } set { SetProperty(ref _IsLandscape, value); } }
    public string CostCenterOrderKey { get { return _CostCenterOrderKey; } set { SetProperty(ref _CostCenterOrderKey, value); } }
    public string CurrencyId { get { return _CurrencyId; } set { SetProperty(ref _CurrencyId, value); } }
    public string UserName { get { return _UserName; } set { SetProperty(ref _UserName, value); } }
    public int CreditType { get { return _CreditType; } set { SetProperty(ref _CreditType, value); } }
    /// <summary>
    /// Transaction is an int option like CreditType and reads 0 until assigned.
    /// </summary>
    public int Transaction { get { return _Transaction; } set { SetProperty(ref _Transaction, value); } }
    public string HideDateAndTime { get { return _HideDateAndTime; } set { SetProperty(ref _HideDateAndTime, value); } }
    public string AppearHightWidthCount { get { return _AppearHightWidthCount; } set { SetProperty(ref _AppearHightWidthCount, value); } }
    public string AddItemsDetToNote { get { return _AddItemsDetToNote; } set { SetProperty(ref _AddItemsDetToNote, value); } }
    public string AddAccNameToNote { get { return _AddAccNameToNote; } set { SetProperty(ref _AddAccNameToNote, value); } }
    public string AppearChqTable { get { return _AppearChqTable; } set { SetProperty(ref _AppearChqTable, value); } }
    public string AppearCostCentersTable { get { return _AppearCostCentersTable; } set { SetProperty(ref _AppearCostCentersTable, value); } }
    public string WithDocs { get { return _WithDocs; } set { SetProperty(ref _WithDocs, value); } }
    public string AppearAgingTable { get { return _AppearAgingTable; } set { SetProperty(ref _AppearAgingTable, value); } }
    public string SalesManId { get { return _SalesManId; } set { SetProperty(ref _SalesManId, value); } }
    public string IsGold { get { return _IsGold; } set { SetProperty(ref _IsGold, value); } }
    public string ShowLocalAndForeignCurrency { get { return _ShowLocalAndForeignCurrency; } set { SetProperty(ref _ShowLocalAndForeignCurrency, value); } }
    public string CostCenterId { get { return _CostCenterId; } set { SetProperty(ref _CostCenterId, value); } }
    public string CostCenterId2 { get { return _CostCenterId2; } set { SetProperty(ref _CostCenterId2, value); } }
    public string CostCenterId3 { get { return _CostCenterId3; } set { SetProperty(ref _CostCenterId3, value); } }
    public string CostCenterId4 { get { return _CostCenterId4; } set { SetProperty(ref _CostCenterId4, value); } }
    public string CostCenterId5 { get { return _CostCenterId5; } set { SetProperty(ref _CostCenterId5, value); } }

  }
}
