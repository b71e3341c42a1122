/*
 * Holds one group record (agent, identifiers, name, package, counts, status and text dates) as
 * nullable fields behind change-notifying properties. A setter fires nothing when the value equals
 * the stored field. Otherwise it raises PropertyChanging with an empty name, writes the field and
 * raises PropertyChanged naming the property, so each event pair brackets exactly one write.
 * Integer getters return the field through Nvl(0), while comparisons use the raw field, so for a
 * null field what a caller reads and what the setter compares can differ.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class TrmGroupsTawaf :INotifyPropertyChanged
	{
		private decimal? _AgentId;
		private String _CreationDate;
		private decimal? _EmbsId;
		private int? _EnabledFlag;
		/// <summary>
		/// Kept as text rather than a number, so leading zeros and spacing are preserved and
		/// compared literally.
		/// </summary>
		private String _GroupTfApprovalOrderNum;
		/// <summary>
		/// Separate from Creation_Date; the two are stored and notified independently, and nothing
		/// keeps them in step.
		/// </summary>
		private String _GroupTfCreationDate;
		private decimal? _GroupTfId;
		private String _GroupTfName;
		private int? _GroupTfNum;
		private decimal? _GroupTfNumOnline;
		private String _GroupTfPackage;
		private int? _GroupTfPsgCount;
		private int? _GroupTfStatus;
		public decimal? Agent_Id
		{
			get { return _AgentId; }
			set
			{
				if ((_AgentId != value))
				{
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("Agent_Id");
				}
			}
		}
		public String Creation_Date
		{
			get { return _CreationDate; }
			set
			{
				if ((_CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		public decimal? Embs_Id
		{
			get { return _EmbsId; }
			set
			{
				if ((_EmbsId != value))
				{
					this.SendPropertyChanging();
					this._EmbsId = value;
					this.SendPropertyChanged("Embs_Id");
				}
			}
		}
		public int? Enabled_Flag
		{
			get { return _EnabledFlag.Nvl(0); }
			set
			{
				if ((_EnabledFlag != value) )
				{
					this.SendPropertyChanging();
					this._EnabledFlag = value;
					this.SendPropertyChanged("Enabled_Flag");
				}
			}
		}
		public String Group_Tf_Approval_Order_Num
		{
			get { return _GroupTfApprovalOrderNum; }
			set
			{
				if ((_GroupTfApprovalOrderNum != value))
				{
					this.SendPropertyChanging();
					this._GroupTfApprovalOrderNum = value;
					this.SendPropertyChanged("Group_Tf_Approval_Order_Num");
				}
			}
		}
		public String Group_Tf_Creation_Date
		{
			get { return _GroupTfCreationDate; }
			set
			{
				if ((_GroupTfCreationDate != value))
				{
					this.SendPropertyChanging();
					this._GroupTfCreationDate = value;
					this.SendPropertyChanged("Group_Tf_Creation_Date");
				}
			}
		}
		public decimal? Group_Tf_Id
		{
			get { return _GroupTfId; }
			set
			{
				if ((_GroupTfId != value) )
				{
					this.SendPropertyChanging();
					this._GroupTfId = value;
					this.SendPropertyChanged("Group_Tf_Id");
				}
			}
		}
		public String Group_Tf_Name
		{
			get { return _GroupTfName; }
			set
			{
				if ((_GroupTfName != value) )
				{
					this.SendPropertyChanging();
					this._GroupTfName = value;
					this.SendPropertyChanged("Group_Tf_Name");
				}
			}
		}
		/// <summary>
		/// Unlike Group_Tf_Num_Online, which is decimal? and has no Nvl in its getter, a null here
		/// is read through Nvl(0), while a null there reads back as null.
		/// </summary>
		public int? Group_Tf_Num
		{
			get { return _GroupTfNum.Nvl(0); }
			set
			{
				if ((_GroupTfNum != value) )
				{
					this.SendPropertyChanging();
					this._GroupTfNum = value;
					this.SendPropertyChanged("Group_Tf_Num");
				}
			}
		}
		public decimal? Group_Tf_Num_Online
		{
			get { return _GroupTfNumOnline; }
			set
			{
				if ((_GroupTfNumOnline != value))
				{
					this.SendPropertyChanging();
					this._GroupTfNumOnline = value;
					this.SendPropertyChanged("Group_Tf_Num_Online");
				}
			}
		}
		public String Group_Tf_Package
		{
			get { return _GroupTfPackage; }
			set
			{
				if ((_GroupTfPackage != value) )
				{
					this.SendPropertyChanging();
					this._GroupTfPackage = value;
					this.SendPropertyChanged("Group_Tf_Package");
				}
			}
		}
		/// <summary>
		/// Not computed from any other member; it keeps whatever count was last assigned.
		/// </summary>
		public int? Group_Tf_Psg_Count
		{
			get { return _GroupTfPsgCount.Nvl(0); }
			set
			{
				if ((_GroupTfPsgCount != value))
				{
					this.SendPropertyChanging();
					this._GroupTfPsgCount = value;
					this.SendPropertyChanged("Group_Tf_Psg_Count");
				}
			}
		}
		/// <summary>
		/// With the field null, assigning 0 is still a change: both events fire and the field
		/// becomes 0, after which assigning 0 again fires nothing.
		/// </summary>
		public int? Group_Tf_Status
		{
			get { return _GroupTfStatus.Nvl(0); }
			set
			{
				if ((_GroupTfStatus != value))
				{
					this.SendPropertyChanging();
					this._GroupTfStatus = value;
					this.SendPropertyChanged("Group_Tf_Status");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first; with none attached the setter still stores the value and
		/// simply notifies no one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		/// <summary>
		/// One static args object with an empty name, shared by every instance and every property
		/// of this type.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
