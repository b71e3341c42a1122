/*
 * Describes one meeting record tied to a committee setting and a branch, with change notification
 * through the inherited SetProperty. Its non-nullable Meeting_Record_Id has the same name that
 * CosMeetingAttandace and CosMeetingRecordsD carry as a nullable decimal. The record date is kept
 * as an unparsed string.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.COS
{
public class CosMeetingRecords: RENVAREX.BaseClasses.BaseNotifyPropertyChanged 
{
		private decimal? _CommitteeSettingId;
		private string _MeetingRecordDate;
		private decimal _MeetingRecordId;
		private int? _MeetingRecordNum;
		private int? _MeetingRecordYear;
		private decimal? _BrnchId;

		public decimal? Committee_Setting_Id 
		{
			get { return _CommitteeSettingId; }
			set  { SetProperty(ref _CommitteeSettingId,  value, "Committee_Setting_Id"); }
		}
		public string Meeting_Record_Date 
		{
			get { return _MeetingRecordDate; }
			set  { SetProperty(ref _MeetingRecordDate,  value, "Meeting_Record_Date"); }
		}
		public decimal Meeting_Record_Id 
		{
			get { return _MeetingRecordId; }
			set  { SetProperty(ref _MeetingRecordId,  value, "Meeting_Record_Id"); }
		}
		public int? Meeting_Record_Num 
		{
			get { return ToolsShare.Nvl(_MeetingRecordNum, 0);}
			set  { SetProperty(ref _MeetingRecordNum,  value, "Meeting_Record_Num"); }
		}
		public int? Meeting_Record_Year 
		{
			// Both the number and the year are read through ToolsShare.Nvl with 0. Nothing here
			// derives the year from the date string, so the two can disagree.
			get { return ToolsShare.Nvl(_MeetingRecordYear, 0);}
			set  { SetProperty(ref _MeetingRecordYear,  value, "Meeting_Record_Year"); }
		}
		public decimal? Brnch_Id 
		{
			get { return _BrnchId; }
			set  { SetProperty(ref _BrnchId,  value, "Brnch_Id"); }
		}
}
}
