/*
 * Represents one meeting-attendance entry, linking a committee member, a committee setting, an
 * employee and a meeting record through nullable decimal keys. Change notification comes from the
 * inherited SetProperty. There are three int? counters for present, absent and excused absent.
 * Their getters pass the stored value through ToolsShare.Nvl with 0, while their setters keep null
 * as given. Nothing here relates the three counters to one another, so no combination of values is
 * rejected.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.COS
{
public class CosMeetingAttandace: RENVAREX.BaseClasses.BaseNotifyPropertyChanged 
{
		private decimal? _CommitteeMemberId;
		private decimal? _CommitteeSettingId;
		private decimal? _EmpId;
		private string _MeetingAttandaceNote;
		private int? _MeetingAttandaceAbsent;
		/// <summary>
		/// This non-nullable key reads 0 on a fresh instance.
		/// </summary>
		private decimal _MeetingAttandaceId;
		private int? _MeetingAttandacePresent;
		private decimal? _MeetingRecordId;
		private int? _MeetingAttandaceAbsentExc;

		public decimal? Committee_Member_Id 
		{
			get { return _CommitteeMemberId; }
			set  { SetProperty(ref _CommitteeMemberId,  value, "Committee_Member_Id"); }
		}
		public decimal? Committee_Setting_Id 
		{
			get { return _CommitteeSettingId; }
			set  { SetProperty(ref _CommitteeSettingId,  value, "Committee_Setting_Id"); }
		}
		public decimal? Emp_Id 
		{
			get { return _EmpId; }
			set  { SetProperty(ref _EmpId,  value, "Emp_Id"); }
		}
		public string Meeting_Attandace_Note 
		{
			get { return _MeetingAttandaceNote; }
			set  { SetProperty(ref _MeetingAttandaceNote,  value, "Meeting_Attandace_Note"); }
		}
		public int? Meeting_Attandace_Absent 
		{
			get { return ToolsShare.Nvl(_MeetingAttandaceAbsent, 0);}
			set  { SetProperty(ref _MeetingAttandaceAbsent,  value, "Meeting_Attandace_Absent"); }
		}
		public decimal Meeting_Attandace_Id 
		{
			get { return _MeetingAttandaceId; }
			set  { SetProperty(ref _MeetingAttandaceId,  value, "Meeting_Attandace_Id"); }
		}
		public int? Meeting_Attandace_Present 
		{
			get { return ToolsShare.Nvl(_MeetingAttandacePresent, 0);}
			set  { SetProperty(ref _MeetingAttandacePresent,  value, "Meeting_Attandace_Present"); }
		}
		public decimal? Meeting_Record_Id 
		{
			get { return _MeetingRecordId; }
			set  { SetProperty(ref _MeetingRecordId,  value, "Meeting_Record_Id"); }
		}
		/// <summary>
		/// Setting null and reading it back yields whatever ToolsShare.Nvl returns for (null, 0),
		/// not the stored null.
		/// </summary>
		public int? Meeting_Attandace_Absent_Exc 
		{
			get { return ToolsShare.Nvl(_MeetingAttandaceAbsentExc, 0);}
			set  { SetProperty(ref _MeetingAttandaceAbsentExc,  value, "Meeting_Attandace_Absent_Exc"); }
		}
}
}
