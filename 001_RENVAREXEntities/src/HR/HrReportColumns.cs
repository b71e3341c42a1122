/*
 * Describes one column of a configurable report. It holds the table and column name, two name
 * variants, strings for an inner join and a where clause, a selection flag, a serial, a type
 * number, and width and font sizes. Every int? getter here passes its field through ToolsShare.Nvl
 * with 0. The string and decimal? getters return their fields unchanged.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrReportColumns : BaseNotifyPropertyChanged {

      #region Fields

      private string _ColName;

      private decimal? _Id;

      private decimal? _WhereId;

      private string _WhereStr;

      /// <summary>
      /// Inner_Join and Where_Str are held as raw strings, stored exactly as the setter received
      /// them, with no parsing.
      /// </summary>
      private string _InnerJoin;
      private string _NameA;

      private string _NameE;

      private int? _SelFlg;

      private int? _Serial;

      private string _TableName;
      private int?   _TypeNum;
      private int?   _ColWidth;
      private int?   _ColFontSize;
      private int?   _ColHeaderFontSize;
      #endregion

      #region Properties

      public string Col_Name { get { return _ColName; } set { SetProperty<string>(ref _ColName, value, "Col_Name"); } }

      public decimal? Id { get { return _Id; } set { SetProperty<decimal?>(ref _Id, value, "Id"); } }

      public decimal? Where_Id { get { return _WhereId; } set { SetProperty<decimal?>(ref _WhereId, value, "Where_Id"); } }

      public string Name_A { get { return _NameA; } set { SetProperty<string>(ref _NameA, value, "Name_A"); } }
      public string Inner_Join { get { return _InnerJoin; } set { SetProperty<string>(ref _InnerJoin, value, "Inner_Join"); } }

      public string Where_Str { get { return _WhereStr; } set { SetProperty<string>(ref _WhereStr, value, "Where_Str"); } }

      public string Name_E { get { return _NameE; } set { SetProperty<string>(ref _NameE, value, "Name_E"); } }

      /// <summary>
      /// Sel_Flg is an int? rather than a bool, so any integer can be stored, not only 0 and 1.
      /// </summary>
      public int? Sel_Flg { get { return ToolsShare.Nvl(_SelFlg, 0); } set { SetProperty<int?>(ref _SelFlg, value, "Sel_Flg"); } }

      /// <summary>
      /// Serial, like the width and font-size fields below, is an int? read through Nvl with 0 as
      /// the second argument. Its setter does not call Nvl.
      /// </summary>
      public int? Serial { get { return ToolsShare.Nvl(_Serial, 0); } set { SetProperty<int?>(ref _Serial, value, "Serial"); } }

      public string Table_Name { get { return _TableName; } set { SetProperty<string>(ref _TableName, value, "Table_Name"); } }
      public int? Col_Width { get { return ToolsShare.Nvl(_ColWidth, 0); } set { SetProperty<int?>(ref _ColWidth, value, "Col_Width"); } }

      public int? Col_Font_Size { get { return ToolsShare.Nvl(_ColFontSize, 0); } set { SetProperty<int?>(ref _ColFontSize, value, "Col_Font_Size"); } }

      public int? Col_Header_Font_Size { get { return ToolsShare.Nvl(_ColHeaderFontSize, 0); } set { SetProperty<int?>(ref _ColHeaderFontSize, value, "Col_Header_Font_Size"); } }

      public int? Type_Num { get { return ToolsShare.Nvl(_TypeNum, 0); } set { SetProperty<int?>(ref _TypeNum, value, "Type_Num"); } }
      #endregion
   }
}
