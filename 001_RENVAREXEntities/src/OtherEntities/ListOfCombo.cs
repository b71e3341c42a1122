/*
 * Represents one entry of a combo-box list: entity and id names, a numeric id, a number, two name
 * variants and an optional dictionary of extra values. Name has no setter and is computed on each
 * read by ToolsShare.GetNameTrans.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Diagnostics;
namespace RENVAREX.Entities.OtherEntities {
  /// <summary>
  /// The debugger shows Id.Value in the name column and Num.Value in the value text. When either is
  /// null, Nullable.Value throws, and the debugger shows an error for that expression instead.
  /// </summary>
  [DebuggerDisplay("EntityName = {EntityName}, Num = {Num.Value}, Name = {Name}", Name = "{Id.Value}")]
  public class ListOfCombo : BaseNotifyPropertyChanged
  {
  private string _EntityName;
  private string _IdName;
  private decimal? _Id;
  private int? _Num;
  private string _NameA;
    private string _NameE;
    public string Name { get { return ToolsShare.GetNameTrans(this, "Name", RENVAREXLaneguage.None); } }
    private Dictionary<string, string> _Other;
  public string EntityName { get { return _EntityName; } set { SetProperty(ref _EntityName, value); } }
  public string IdName { get { return _IdName; } set { SetProperty(ref _IdName, value); } }
  public decimal? Id { get { return _Id; } set { SetProperty(ref _Id, value); } }
  public int? Num { get { return _Num; } set { SetProperty(ref _Num, value); } }
  public string NameA { get { return _NameA; } set { SetProperty(ref _NameA, value); } }
    public string NameE { get { return _NameE; } set { SetProperty(ref _NameE, value); } }
    public Dictionary<string, string> Other { get { return _Other; } set { SetProperty(ref _Other, value); } }

  }
}
