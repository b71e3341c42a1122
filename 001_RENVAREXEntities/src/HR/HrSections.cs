/*
 * Holds one section record: Sec_Id with two name variants, two company name variants, Acc_Id and
 * Acc_Credit_Id, Tax_Id and Cty_Id, two amounts, bill notes, three copy-to lines, two sets of four
 * paragraph strings, two flags and a creation date. Each setter passes its value to SetProperty
 * with the property name as a literal. Only the getters for the two amounts and the two flags wrap
 * their fields in ToolsShare.Nvl.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrSections : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _AccCreditId;
      private decimal? _AccId;
      /// <summary>
      /// Bill_Amount and Amount2 are double? values read through ToolsShare.Nvl with 0.0 as the
      /// second argument. Their setters do not call Nvl and store null as given.
      /// </summary>
      private double? _BillAmount;
      private double? _Amount2;
      private string _BillNotes;
      private string _CompNameA;
      private string _CompNameE;
      /// <summary>
      /// The three Copy_To strings are separate fields. Supporting a fourth means adding a new
      /// field and property, not a list entry.
      /// </summary>
      private string _CopyTo1;
      private string _CopyTo2;
      private string _CopyTo3;
      /// <summary>
      /// Creation_Date is a string, so no date parsing or format check happens here.
      /// </summary>
      private string _CreationDate;
      /// <summary>
      /// Enabled_Flag and Acc_Note_Flag are int?, not bool, and are read through Nvl with 0 as the
      /// second argument. Nothing limits them to 0 or 1.
      /// </summary>
      private int? _EnabledFlag;
      private int? _AccNoteFlag;
      /// <summary>
      /// Paragraph1 to Paragraph4 and Paragraphe1 to Paragraphe4 are two independent sets of four
      /// strings. Matching numbers are not linked, and setting one never touches the other.
      /// </summary>
      private string _Paragraph1;
      private string _Paragraph2;
      private string _Paragraph3;
      private string _Paragraph4;
      private string _Paragraphe1;
      private string _Paragraphe2;
      private string _Paragraphe3;
      private string _Paragraphe4;
      private decimal? _SecId;
      private string _SecNameA;
      private string _SecNameE;
      private decimal? _TaxId;
      private decimal? _CtyId;

      #endregion

      #region Properties

      /// <summary>
      /// Acc_Credit_Id and Acc_Id are independent decimal? values. This class does not require
      /// either one to be set, or the two to differ.
      /// </summary>
      public decimal? Acc_Credit_Id { get { return _AccCreditId; } set { SetProperty<decimal?>(ref _AccCreditId, value, "Acc_Credit_Id"); } }

      public decimal? Acc_Id { get { return _AccId; } set { SetProperty<decimal?>(ref _AccId, value, "Acc_Id"); } }
      public double? Amount2 { get { return ToolsShare.Nvl(_Amount2, 0.0); } set { SetProperty<double?>(ref _Amount2, value, "Amount2"); } }

      public double? Bill_Amount { get { return ToolsShare.Nvl(_BillAmount, 0.0); } set { SetProperty<double?>(ref _BillAmount, value, "Bill_Amount"); } }

      public string Bill_Notes { get { return _BillNotes; } set { SetProperty<string>(ref _BillNotes, value, "Bill_Notes"); } }

      public string Comp_Name_A { get { return _CompNameA; } set { SetProperty<string>(ref _CompNameA, value, "Comp_Name_A"); } }

      public string Comp_Name_E { get { return _CompNameE; } set { SetProperty<string>(ref _CompNameE, value, "Comp_Name_E"); } }

      public string Copy_To1 { get { return _CopyTo1; } set { SetProperty<string>(ref _CopyTo1, value, "Copy_To1"); } }

      public string Copy_To2 { get { return _CopyTo2; } set { SetProperty<string>(ref _CopyTo2, value, "Copy_To2"); } }

      public string Copy_To3 { get { return _CopyTo3; } set { SetProperty<string>(ref _CopyTo3, value, "Copy_To3"); } }

      public string Creation_Date { get { return _CreationDate; } set { SetProperty<string>(ref _CreationDate, value, "Creation_Date"); } }
      public int? Acc_Note_Flag { get { return ToolsShare.Nvl(_AccNoteFlag, 0); } set { SetProperty<int?>(ref _AccNoteFlag, value, "Acc_Note_Flag"); } }
      public int? Enabled_Flag { get { return ToolsShare.Nvl(_EnabledFlag, 0); } set { SetProperty<int?>(ref _EnabledFlag, value, "Enabled_Flag"); } }

      public string Paragraph1 { get { return _Paragraph1; } set { SetProperty<string>(ref _Paragraph1, value, "Paragraph1"); } }

      public string Paragraph2 { get { return _Paragraph2; } set { SetProperty<string>(ref _Paragraph2, value, "Paragraph2"); } }

      public string Paragraph3 { get { return _Paragraph3; } set { SetProperty<string>(ref _Paragraph3, value, "Paragraph3"); } }

      public string Paragraph4 { get { return _Paragraph4; } set { SetProperty<string>(ref _Paragraph4, value, "Paragraph4"); } }

      public string Paragraphe1 { get { return _Paragraphe1; } set { SetProperty<string>(ref _Paragraphe1, value, "Paragraphe1"); } }

      public string Paragraphe2 { get { return _Paragraphe2; } set { SetProperty<string>(ref _Paragraphe2, value, "Paragraphe2"); } }

      public string Paragraphe3 { get { return _Paragraphe3; } set { SetProperty<string>(ref _Paragraphe3, value, "Paragraphe3"); } }

      public string Paragraphe4 { get { return _Paragraphe4; } set { SetProperty<string>(ref _Paragraphe4, value, "Paragraphe4"); } }

      public decimal? Sec_Id { get { return _SecId; } set { SetProperty<decimal?>(ref _SecId, value, "Sec_Id"); } }

      public string Sec_Name_A { get { return _SecNameA; } set { SetProperty<string>(ref _SecNameA, value, "Sec_Name_A"); } }

      public string Sec_Name_E { get { return _SecNameE; } set { SetProperty<string>(ref _SecNameE, value, "Sec_Name_E"); } }
      public decimal? Cty_Id { get { return _CtyId; } set { SetProperty<decimal?>(ref _CtyId, value, "Cty_Id"); } }

      public decimal? Tax_Id { get { return _TaxId; } set { SetProperty<decimal?>(ref _TaxId, value, "Tax_Id"); } }

      #endregion
   }
}
