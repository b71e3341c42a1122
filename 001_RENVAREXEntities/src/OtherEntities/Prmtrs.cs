/*
 * Carries a set of lookup parameters: an id with its key and id names, a number, a year and year
 * id, a type, a date range, a status, table and entity names, a where string, two int flags and
 * excluded fields. It only stores values; any meaning comes from the code that fills and reads it.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities {
public class Prmtrs : BaseNotifyPropertyChanged
  {
    private decimal? _Id;
    private string _PKey;
    private string _PKeyName;
    private string _IdName;
    private string _Num;
    /// <summary>
    /// Year and the two flags are plain ints, so an unset one reads 0, whereas the decimal? ids
    /// read null until assigned.
    /// </summary>
    private int _Year;
    private decimal? _YearId;
    private decimal? _TypeId;
    /// <summary>
    /// The date range and Where_Str are kept as text, with no parsing or checking in this class.
    /// </summary>
    private string _DateFrom;
    private string _DateTo;
    private string _Status;
    private string _TableName;
    private string _EntityName;
    private string _TypeName;
    private string _WhereStr;
    private int _CompareFlag;
    private int _HisFlag;
    private string _ExcludeFields;
    /// <summary>
    /// Exclude_Fields is a single string, so how several field names are separated is left to its
    /// users.
    /// </summary>
    public string Exclude_Fields { get { return _ExcludeFields; } set { SetProperty(ref _ExcludeFields, value); } }
    public decimal? Id { get { return _Id; } set { SetProperty(ref _Id, value); } }
    public string P_Key { get { return _PKey; } set { SetProperty(ref _PKey, value); } }
    public string P_Key_Name { get { return _PKeyName; } set { SetProperty(ref _PKeyName, value); } }
    public string Id_Name { get { return _IdName; } set { SetProperty(ref _IdName, value); } }
    public string Num { get { return _Num; } set { SetProperty(ref _Num, value); } }
    public int Year { get { return _Year; } set { SetProperty(ref _Year, value); } }
    public decimal? Year_Id { get { return _YearId; } set { SetProperty(ref _YearId, value); } }
    public decimal? Type_Id { get { return _TypeId; } set { SetProperty(ref _TypeId, value); } }
    public string Date_From { get { return _DateFrom; } set { SetProperty(ref _DateFrom, value); } }
    public string Date_To { get { return _DateTo; } set { SetProperty(ref _DateTo, value); } }
    public string Status { get { return _Status; } set { SetProperty(ref _Status, value); } }
    public string Table_Name { get { return _TableName; } set { SetProperty(ref _TableName, value); } }
    public string Entity_Name { get { return _EntityName; } set { SetProperty(ref _EntityName, value); } }
    public string Type_Name { get { return _TypeName; } set { SetProperty(ref _TypeName, value); } }
    public string Where_Str { get { return _WhereStr; } set { SetProperty(ref _WhereStr, value); } }
    public int Compare_Flag { get { return _CompareFlag; } set { SetProperty(ref _CompareFlag, value); } }
    public int His_Flag { get { return _HisFlag; } set { SetProperty(ref _HisFlag, value); } }

  }
}
