/*
 * Holds one line under a point-of-sale button: the button id, its own id, an item and unit, two
 * notes, a comment flag, an order value and a store id. Each setter leaves state and listeners
 * alone when given an equal value. Otherwise it raises PropertyChanging, stores the value, and
 * raises PropertyChanged with the literal property name. The comment flag and order are read
 * through ToolsShare.Nvl with a 0 fallback argument, and every other getter returns its field
 * unchanged.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvPosButtonsD : INotifyPropertyChanged
    {
		private decimal? _ItmId;
		public decimal? Itm_Id
		{
			get
			{
				return _ItmId;
			}
			set
			{
				if (_ItmId != value)
				{
					SendPropertyChanging();
					_ItmId = value;
					SendPropertyChanged("Itm_Id");
				}
			}
		}

		private string _LastModifiedDate;
		public string Last_Modified_Date
		{
			get
			{
				return _LastModifiedDate;
			}
			set
			{
				// Stored and compared as text; no date parsing takes place here.
				if (_LastModifiedDate != value)
				{
					SendPropertyChanging();
					_LastModifiedDate = value;
					SendPropertyChanged("Last_Modified_Date");
				}
			}
		}

		private decimal? _PosBttnId;
		/// <summary>
		/// Nullable decimal inequality treats null and 0 as different, so clearing a set id, or
		/// setting 0 on a fresh object, raises events.
		/// </summary>
		public decimal? Pos_Bttn_Id
		{
			get
			{
				return _PosBttnId;
			}
			set
			{
				if (_PosBttnId != value)
				{
					SendPropertyChanging();
					_PosBttnId = value;
					SendPropertyChanged("Pos_Bttn_Id");
				}
			}
		}

		private decimal? _PosBttndId;
		public decimal? Pos_Bttnd_Id
		{
			get
			{
				return _PosBttndId;
			}
			set
			{
				if (_PosBttndId != value)
				{
					SendPropertyChanging();
					_PosBttndId = value;
					SendPropertyChanged("Pos_Bttnd_Id");
				}
			}
		}

		private decimal? _UnitId;
		public decimal? Unit_Id
		{
			get
			{
				return _UnitId;
			}
			set
			{
				if (_UnitId != value)
				{
					SendPropertyChanging();
					_UnitId = value;
					SendPropertyChanged("Unit_Id");
				}
			}
		}

		private string _PosBttnDNote;
		public string Pos_BttnD_Note
		{
			get
			{
				return _PosBttnDNote;
			}
			set
			{
				if (_PosBttnDNote != value)
				{
					SendPropertyChanging();
					_PosBttnDNote = value;
					SendPropertyChanged("Pos_BttnD_Note");
				}
			}
		}

		private string _PosBttnDNoteE;
		public string Pos_BttnD_Note_E
		{
			get
			{
				return _PosBttnDNoteE;
			}
			set
			{
				if (_PosBttnDNoteE != value)
				{
					SendPropertyChanging();
					_PosBttnDNoteE = value;
					SendPropertyChanged("Pos_BttnD_Note_E");
				}
			}
		}

		private int? _PosBttndCommentNoteFlag;
		public int? Pos_Bttnd_Comment_Note_Flag
		{
			get
			{
				 return ToolsShare.Nvl(_PosBttndCommentNoteFlag,0);
			}
			set
			{
				if (_PosBttndCommentNoteFlag != value)
				{
					SendPropertyChanging();
					_PosBttndCommentNoteFlag = value;
					SendPropertyChanged("Pos_Bttnd_Comment_Note_Flag");
				}
			}
		}

		private int? _PosBttndOrder;
		public int? Pos_Bttnd_Order
		{
			get
			{
				 return ToolsShare.Nvl(_PosBttndOrder,0);
			}
			set
			{
				// The check reads the raw field rather than the getter, so an unset order assigned
				// 0 still raises both events. Nothing here stops two lines from sharing an order
				// value.
				if (_PosBttndOrder != value)
				{
					SendPropertyChanging();
					_PosBttndOrder = value;
					SendPropertyChanged("Pos_Bttnd_Order");
				}
			}
		}

		private decimal? _StorId;
		public decimal? Stor_Id
		{
			get
			{
				return _StorId;
			}
			set
			{
				if (_StorId != value)
				{
					SendPropertyChanging();
					_StorId = value;
					SendPropertyChanged("Stor_Id");
				}
			}
		}



		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		#region "SendProperty"
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so listeners learn only that something
				// on this object is changing.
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
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
