/*
 * Holds the arguments for an approved draft or approved invoice operation: nullable decimal ids,
 * where null means no value given, plus a date string. Every setter passes its backing field by
 * reference to the inherited SetProperty, so each value change goes through the base class.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
  public class prcApprovedDraft_ApprovedInvoiceArg: BaseNotifyPropertyChanged
  {
    #region Properties
    private decimal? _Id;
    public decimal? Id
    {
    get { return _Id; }
    set { SetProperty(ref _Id, value); }
    }

    private decimal? _TypeId;
    public decimal? Type_Id
    {
    get { return _TypeId; }
    set { SetProperty(ref _TypeId, value); }
    }

    private decimal? _YearId;
    public decimal? Year_Id
    {
    get { return _YearId; }
    set { SetProperty(ref _YearId, value); }
    }

    private decimal? _SalesManId;
    public decimal? SalesMan_Id
    {
    get { return _SalesManId; }
    set { SetProperty(ref _SalesManId, value); }
    }

    private decimal? _StorId;
    public decimal? Stor_Id
    {
    get { return _StorId; }
    set { SetProperty(ref _StorId, value); }
    }

    private decimal? _BrnchId;
    public decimal? Brnch_Id
    {
    get { return _BrnchId; }
    set { SetProperty(ref _BrnchId, value); }
    }

    /// <summary>
    /// The date stays a plain string; nothing here parses it or checks its format.
    /// </summary>
    private string _Date;
    public string Date
    {
    get { return _Date; }
    set { SetProperty(ref _Date, value); }
    }


    #endregion
    }
    }
