/*
 * Holds one numbered decision line: the decision text, its own non-nullable id, a sequence number,
 * and a nullable Meeting_Record_Id named like the key in CosMeetingRecords. Setters go through the
 * inherited SetProperty.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.COS
{
public class CosMeetingRecordsD: RENVAREX.BaseClasses.BaseNotifyPropertyChanged 
{
		private string _MeetingRecordDDecision;
		private decimal _MeetingRecordDId;
		private int? _MeetingRecordDNum;
		private decimal? _MeetingRecordId;

		public string Meeting_Record_D_Decision 
		{
			get { return _MeetingRecordDDecision; }
			set  { SetProperty(ref _MeetingRecordDDecision,  value, "Meeting_Record_D_Decision"); }
		}
		public decimal Meeting_Record_D_Id 
		{
			get { return _MeetingRecordDId; }
			set  { SetProperty(ref _MeetingRecordDId,  value, "Meeting_Record_D_Id"); }
		}
		public int? Meeting_Record_D_Num 
		{
			// Null stored by the setter stays in the field. Only reads apply ToolsShare.Nvl with
			// 0.
			get { return ToolsShare.Nvl(_MeetingRecordDNum, 0);}
			set  { SetProperty(ref _MeetingRecordDNum,  value, "Meeting_Record_D_Num"); }
		}
		public decimal? Meeting_Record_Id 
		{
			get { return _MeetingRecordId; }
			set  { SetProperty(ref _MeetingRecordId,  value, "Meeting_Record_Id"); }
		}
}
}
