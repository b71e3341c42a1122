/*
 * Holds one item-and-unit row linked to a POS button: its ids, store, item number and names, unit,
 * notes, a comment-note flag and an order value. It is a plain property bag in which every setter
 * goes through SetProperty and nothing is computed or checked.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities {
public class PosBttnD_Items_Units : BaseNotifyPropertyChanged
  {
    private decimal? _PosBttndId;
    private decimal? _PosBttnId;
    private decimal? _ItmId;
    private string _LastModifiedDate;
    private decimal? _StorId;
    private string _ItmNum;
    private string _ItmNameA;
    private string _ItmNameE;
    private decimal? _UnitId;
    private string _UnitNameA;
    private string _PosBttnDNote;
    private string _PosBttnDNoteE;
    private int? _PosBttndCommentNoteFlag;
    private int? _PosBttndOrder;
    /// <summary>
    /// The public names carry underscores and the backing fields don't, so anything that binds by
    /// property name, such as Newtonsoft.Json with default settings, sees names like Pos_Bttnd_Id.
    /// </summary>
    public decimal? Pos_Bttnd_Id { get { return _PosBttndId; } set { SetProperty(ref _PosBttndId, value); } }
    public decimal? Pos_Bttn_Id { get { return _PosBttnId; } set { SetProperty(ref _PosBttnId, value); } }
    public decimal? Itm_Id { get { return _ItmId; } set { SetProperty(ref _ItmId, value); } }
    /// <summary>
    /// The modified date is kept as a string, so no date parsing or format check happens here.
    /// </summary>
    public string Last_Modified_Date { get { return _LastModifiedDate; } set { SetProperty(ref _LastModifiedDate, value); } }
    public decimal? Stor_Id { get { return _StorId; } set { SetProperty(ref _StorId, value); } }
    public string Itm_Num { get { return _ItmNum; } set { SetProperty(ref _ItmNum, value); } }
    public string Itm_Name_A { get { return _ItmNameA; } set { SetProperty(ref _ItmNameA, value); } }
    public string Itm_Name_E { get { return _ItmNameE; } set { SetProperty(ref _ItmNameE, value); } }
    public decimal? Unit_Id { get { return _UnitId; } set { SetProperty(ref _UnitId, value); } }
    public string Unit_Name_A { get { return _UnitNameA; } set { SetProperty(ref _UnitNameA, value); } }
    public string Pos_BttnD_Note { get { return _PosBttnDNote; } set { SetProperty(ref _PosBttnDNote, value); } }
    public string Pos_BttnD_Note_E { get { return _PosBttnDNoteE; } set { SetProperty(ref _PosBttnDNoteE, value); } }
    /// <summary>
    /// Both the flag and the order are nullable, so null, not zero, means never set.
    /// </summary>
    public int? Pos_Bttnd_Comment_Note_Flag { get { return _PosBttndCommentNoteFlag; } set { SetProperty(ref _PosBttndCommentNoteFlag, value); } }
    public int? Pos_Bttnd_Order { get { return _PosBttndOrder; } set { SetProperty(ref _PosBttndOrder, value); } }

  }
}
