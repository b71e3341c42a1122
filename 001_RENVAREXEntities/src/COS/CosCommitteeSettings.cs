/*
 * Holds one committee-settings record as change-notifying properties inherited from
 * BaseNotifyPropertyChanged. Every setter passes its private backing field by reference, the new
 * value and the property's own name to the inherited SetProperty. Every identifier except
 * Committee_Setting_Id is a nullable decimal. Start and end dates are plain strings, and nothing
 * here parses or checks their format. Committee_Setting_Num is the only property whose getter does
 * more than return its field.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.COS
{
public class CosCommitteeSettings: RENVAREX.BaseClasses.BaseNotifyPropertyChanged 
{
		private decimal? _BrnchId;
		private decimal? _CommitteeSettingCategoryId;
		private string _CommitteeSettingEndDate;
		/// <summary>
		/// This is the only non-nullable identifier, so a new instance holds 0 here rather than
		/// null.
		/// </summary>
		private decimal _CommitteeSettingId;
		private string _CommitteeSettingNameA;
		private string _CommitteeSettingNameE;
		private string _CommitteeSettingNotes;
		private int? _CommitteeSettingNum;
		private string _CommitteeSettingStartDate;
		private decimal? _CtyId;
		private decimal? _ComTyprId;

		public decimal? Brnch_Id 
		{
			get { return _BrnchId; }
			set  { SetProperty(ref _BrnchId,  value, "Brnch_Id"); }
		}
		public decimal? Committee_Setting_Category_Id 
		{
			get { return _CommitteeSettingCategoryId; }
			set  { SetProperty(ref _CommitteeSettingCategoryId,  value, "Committee_Setting_Category_Id"); }
		}
		public string Committee_Setting_End_Date 
		{
			get { return _CommitteeSettingEndDate; }
			set  { SetProperty(ref _CommitteeSettingEndDate,  value, "Committee_Setting_End_Date"); }
		}
		public decimal Committee_Setting_Id 
		{
			get { return _CommitteeSettingId; }
			set  { SetProperty(ref _CommitteeSettingId,  value, "Committee_Setting_Id"); }
		}
		public string Committee_Setting_Name_A 
		{
			get { return _CommitteeSettingNameA; }
			set  { SetProperty(ref _CommitteeSettingNameA,  value, "Committee_Setting_Name_A"); }
		}
		public string Committee_Setting_Name_E 
		{
			get { return _CommitteeSettingNameE; }
			set  { SetProperty(ref _CommitteeSettingNameE,  value, "Committee_Setting_Name_E"); }
		}
		public string Committee_Setting_Notes 
		{
			get { return _CommitteeSettingNotes; }
			set  { SetProperty(ref _CommitteeSettingNotes,  value, "Committee_Setting_Notes"); }
		}
		public int? Committee_Setting_Num 
		{
			// The setter stores the raw int?, including null, but a read returns
			// ToolsShare.Nvl(field, 0), so a read does not simply echo what SetProperty last
			// received.
			get { return ToolsShare.Nvl(_CommitteeSettingNum, 0);}
			set  { SetProperty(ref _CommitteeSettingNum,  value, "Committee_Setting_Num"); }
		}
		public string Committee_Setting_Start_Date 
		{
			get { return _CommitteeSettingStartDate; }
			set  { SetProperty(ref _CommitteeSettingStartDate,  value, "Committee_Setting_Start_Date"); }
		}
		public decimal? Cty_Id 
		{
			get { return _CtyId; }
			set  { SetProperty(ref _CtyId,  value, "Cty_Id"); }
		}
		/// <summary>
		/// The name string given to SetProperty is COM_TYPE_ID, matching this property's casing and
		/// not the backing field's spelling, so renaming the property means editing the literal
		/// too.
		/// </summary>
		public decimal? COM_TYPE_ID 
		{
			get { return _ComTyprId; }
			set  { SetProperty(ref _ComTyprId,  value, "COM_TYPE_ID"); }
		}
}
}
