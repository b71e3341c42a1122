/*
 * Describes a point-of-sale button: its id, two names, a serial, two flag values, a store id and a
 * last-modified text, plus a derived name property. Setters return early on an unchanged value.
 * Otherwise they raise PropertyChanging, write the field, and raise PropertyChanged with the
 * property name. The serial and both flags are read through ToolsShare.Nvl with a 0 fallback
 * argument.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvPosButtons : INotifyPropertyChanged
    {
		private string _LastModifiedDate;
		/// <summary>
		/// Kept as text and compared as text, so two strings for the same moment in different
		/// formats count as a change.
		/// </summary>
		public string Last_Modified_Date
		{
			get
			{
				return _LastModifiedDate;
			}
			set
			{
				if (_LastModifiedDate != value)
				{
					SendPropertyChanging();
					_LastModifiedDate = value;
					SendPropertyChanged("Last_Modified_Date");
				}
			}
		}

		private decimal? _PosBttnId;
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

		private string _PosBttnNameA;
		public string Pos_Bttn_Name_A
		{
			get
			{
				return _PosBttnNameA;
			}
			set
			{
				// String inequality compares content, so assigning an equal but separate string
				// raises nothing.
				if (_PosBttnNameA != value)
				{
					SendPropertyChanging();
					_PosBttnNameA = value;
					SendPropertyChanged("Pos_Bttn_Name_A");
				}
			}
		}

		private string _PosBttnNameE;
		public string Pos_Bttn_Name_E
		{
			get
			{
				return _PosBttnNameE;
			}
			set
			{
				if (_PosBttnNameE != value)
				{
					SendPropertyChanging();
					_PosBttnNameE = value;
					SendPropertyChanged("Pos_Bttn_Name_E");
				}
			}
		}

		private int? _PosBttnSerial;
		public int? Pos_Bttn_Serial
		{
			get
			{
				 return ToolsShare.Nvl(_PosBttnSerial,0);
			}
			set
			{
				// Uses the raw field, so while it is null, setting 0 still raises both events.
				if (_PosBttnSerial != value)
				{
					SendPropertyChanging();
					_PosBttnSerial = value;
					SendPropertyChanged("Pos_Bttn_Serial");
				}
			}
		}

		private int? _PosBttnAdditionalFlag;
		public int? Pos_Bttn_Additional_Flag
		{
			get
			{
				 return ToolsShare.Nvl(_PosBttnAdditionalFlag,0);
			}
			set
			{
				if (_PosBttnAdditionalFlag != value)
				{
					SendPropertyChanging();
					_PosBttnAdditionalFlag = value;
					SendPropertyChanged("Pos_Bttn_Additional_Flag");
				}
			}
		}

		private int? _PosBttnTextAdditionalFlag;
		public int? Pos_Bttn_Text_Additional_Flag
		{
			get
			{
				 return ToolsShare.Nvl(_PosBttnTextAdditionalFlag,0);
			}
			set
			{
				if (_PosBttnTextAdditionalFlag != value)
				{
					SendPropertyChanging();
					_PosBttnTextAdditionalFlag = value;
					SendPropertyChanged("Pos_Bttn_Text_Additional_Flag");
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



		/// <summary>
		/// Read-only; passes this object and the stem shared by Pos_Bttn_Name_A and Pos_Bttn_Name_E
		/// to ToolsShare.GetNameTrans. No setter in this class raises PropertyChanged under this
		/// name, so a binding to it is not told when either name changes.
		/// </summary>
		public string Pos_Bttn_Name { get { return ToolsShare.GetNameTrans(this, "Pos_Bttn_Name", RENVAREXLaneguage.None); } }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		#region "SendProperty"
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Reuses the static empty-name arguments for each call.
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
