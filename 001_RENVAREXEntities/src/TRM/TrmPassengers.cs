/*
 * Holds one flat record as a set of nullable numbers, nullable integers and plain strings, each
 * behind a property that raises change notifications. Every setter compares the incoming value
 * with its backing field, and only when they differ it calls SendPropertyChanging, stores the
 * value, then calls SendPropertyChanged with the property's own name. Three integer properties
 * read through ToolsShare.Nvl with 0, while their setters still compare against the raw field.
 * Nothing is validated or converted, so text that looks like a date or a number is stored exactly
 * as given.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
    /// <summary>
    /// Only INotifyPropertyChanged is declared. The PropertyChanging event further down is a plain
    /// public event, so code must hold this type, not the interface, to subscribe to it. There is
    /// no constructor, so a new instance starts with every backing field null and raises no events
    /// until a setter is called with a different value.
    /// </summary>
    public class TrmPassengers: INotifyPropertyChanged
    {
         /// <summary>
         /// Each backing field is read and written only by the property of the matching name, so
         /// every write from outside goes through the compare-and-notify setter. Writing a field
         /// directly from new code would skip both events.
         /// </summary>
         private decimal? _AgentIdKsa;
         private decimal? _AgentIdOut;
         private decimal? _ComIdDestinationHajj;
         private decimal? _ComIdGender;
         private decimal? _ComIdInternetWebKsa;
         private decimal? _ComIdPassportType;
         private decimal? _ComIdRelation;
         private decimal? _ComIdSociety;
         private decimal? _ComIdTitle;
         private decimal? _ComIdToursType;
         private decimal? _ComIdTransportation;
         private decimal? _ComIdTravelMethodHajj;
         private decimal? _CountryId;
         private decimal? _CountryIdBirth;
         private decimal? _CountryIdNationalilty;
         private decimal? _CountryIdPassport;
         /// <summary>
         /// Date-like values such as this one are kept as strings, with no parsing or format check.
         /// Null, empty and malformed text are all accepted and stored as given.
         /// </summary>
         private string _CreationDate;
         /// <summary>
         /// The flag and count fields use int? rather than decimal?, and their getters pass through
         /// ToolsShare.Nvl, unlike the decimal? properties.
         /// </summary>
         private int? _EnabledFlag;
         private decimal? _GroupId;
         private decimal? _PrgId;
         private string _PsgAddress;
         private string _PsgApprovalDate;
         private string _PsgApprovalMainSender;
         private string _PsgApprovalNum;
         private string _PsgApprovalOrderDate;
         private string _PsgApprovalOrderNum;
         private string _PsgApprovalOrderNumName;
         private string _PsgApprovalSubSender;
         private string _PsgBirthday;
         private string _PsgCty;
         private string _PsgCtyBirth;
         private string _PsgCtyPassport;
         private string _PsgEOrderDate;
         private string _PsgEOrderNum;
         private string _PsgEnterDate;
         private int? _PsgGroupFlag;
         /// <summary>
         /// Identifier-like numbers are decimal?, so null is a distinct state from 0 and is kept as
         /// null by the getter.
         /// </summary>
         private decimal? _PsgId;
         private string _PsgJob;
         private string _PsgMotherNameA;
         private string _PsgMotherNameE;
         private string _PsgName1A;
         private string _PsgName1E;
         private string _PsgName2A;
         private string _PsgName2E;
         private string _PsgName3A;
         private string _PsgName3E;
         private string _PsgName4A;
         private string _PsgName4E;
         private string _PsgNationalNum;
         /// <summary>
         /// Another int? read through ToolsShare.Nvl. The setter still stores null when given null.
         /// </summary>
         private int? _PsgNum;
         private string _PsgPassportExpired;
         private string _PsgPassportIssue;
         private string _PsgPassportNum;
         /// <summary>
         /// Stored as decimal? rather than int, so fractional values such as 1.5m are accepted.
         /// </summary>
         private decimal? _PsgSubGroupNum;
         private string _PsgTel1;
         private string _PsgTel2;
         private decimal? _PsgUnmarriageableId;
         private string _PsgVisaDate;
         private string _PsgVisaNum;
         private string _PsgVisaOrderDate;
         private string _PsgVisaOrderNum;
         private string _PsgYear;
         private decimal? _SourceAttachId;
         private decimal? _SourceId;
         private decimal? _YearId;
         /// <summary>
         /// Every decimal? property below follows this same pattern. The getter returns the field
         /// unchanged, including null. The setter raises events only when the value really changes.
         /// </summary>
         public decimal? Agent_Id_Ksa
         {
             get
             {
                 return this._AgentIdKsa;
             }
             set
             {
                 // The field and the incoming value are copied into locals so that the comparison
                 // below works on the two nullable structs side by side.
                 decimal? nullable = this._AgentIdKsa;
                 decimal? nullable2 = value;
                 // Two nullables count as equal only if both their underlying values and their
                 // HasValue flags match. For example, old null and new 0: GetValueOrDefault gives
                 // 0 on both sides, but HasValue is false against true, so the test passes and the
                 // events fire. Old 5 and new 5: both parts match, so nothing happens and no event
                 // is raised.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     // Raised before the field changes, so a PropertyChanging handler still sees
                     // the old value through the getter.
                     this.SendPropertyChanging();
                     this._AgentIdKsa = value;
                     // The literal must match the property name exactly. Bindings that listen for
                     // "Agent_Id_Ksa" would miss the change if the property were renamed and this
                     // string left as it is.
                     this.SendPropertyChanged("Agent_Id_Ksa");
                 }
             }
         }

         /// <summary>
         /// Clearing a value is a change too. Old 7 and new null give GetValueOrDefault 7 against
         /// 0, so the first clause is true, both events fire, and the field becomes null.
         /// </summary>
         public decimal? Agent_Id_Out
         {
             get
             {
                 return this._AgentIdOut;
             }
             set
             {
                 decimal? nullable = this._AgentIdOut;
                 decimal? nullable2 = value;
                 // The HasValue clause only decides the outcome when one side is null and the
                 // other is exactly zero. In every other case the value comparison alone already
                 // differs.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._AgentIdOut = value;
                     this.SendPropertyChanged("Agent_Id_Out");
                 }
             }
         }

         /// <summary>
         /// Decimal equality ignores scale. With old 2.0m and new 2.00m the comparison finds them
         /// equal, nothing is stored, and the field keeps 2.0m, so a later ToString gives "2.0",
         /// not "2.00".
         /// </summary>
         public decimal? Com_Id_Destination_Hajj
         {
             get
             {
                 return this._ComIdDestinationHajj;
             }
             set
             {
                 decimal? nullable = this._ComIdDestinationHajj;
                 decimal? nullable2 = value;
                 // Same two-part test as above. Setting the same non-null value twice raises
                 // events only on the first call.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdDestinationHajj = value;
                     this.SendPropertyChanged("Com_Id_Destination_Hajj");
                 }
             }
         }

         /// <summary>
         /// No range or lookup check is made here. Negative, zero and fractional decimals are all
         /// stored if they differ from the current value.
         /// </summary>
         public decimal? Com_Id_Gender
         {
             get
             {
                 return this._ComIdGender;
             }
             set
             {
                 decimal? nullable = this._ComIdGender;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     // PropertyChanging always carries an empty property name (see emptychanging),
                     // so a handler learns which property is changing only from the
                     // PropertyChanged event that follows.
                     this.SendPropertyChanging();
                     this._ComIdGender = value;
                     this.SendPropertyChanged("Com_Id_Gender");
                 }
             }
         }

         /// <summary>
         /// Getter and setter use the same field with no transformation, so reading after a
         /// successful write returns exactly the value written.
         /// </summary>
         public decimal? Com_Id_Internet_Web_Ksa
         {
             get
             {
                 return this._ComIdInternetWebKsa;
             }
             set
             {
                 decimal? nullable = this._ComIdInternetWebKsa;
                 decimal? nullable2 = value;
                 // Old null and new null: GetValueOrDefault gives 0 and 0, HasValue gives false
                 // and false, so neither clause holds and no event fires.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdInternetWebKsa = value;
                     this.SendPropertyChanged("Com_Id_Internet_Web_Ksa");
                 }
             }
         }

         /// <summary>
         /// Like the other decimal? members, this is independent of every other property. Changing
         /// it never updates or notifies any sibling.
         /// </summary>
         public decimal? Com_Id_Passport_Type
         {
             get
             {
                 return this._ComIdPassportType;
             }
             set
             {
                 decimal? nullable = this._ComIdPassportType;
                 decimal? nullable2 = value;
                 // Old 3 and new 4: the values differ, so the events fire even though both sides
                 // have values.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdPassportType = value;
                     this.SendPropertyChanged("Com_Id_Passport_Type");
                 }
             }
         }

         /// <summary>
         /// Handlers run synchronously inside this setter, first PropertyChanging and then
         /// PropertyChanged, before the assignment call returns to the caller.
         /// </summary>
         public decimal? Com_Id_Relation
         {
             get
             {
                 return this._ComIdRelation;
             }
             set
             {
                 decimal? nullable = this._ComIdRelation;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     // The store sits between the two notifications. Moving it before
                     // SendPropertyChanging would let changing-handlers see the new value.
                     this._ComIdRelation = value;
                     this.SendPropertyChanged("Com_Id_Relation");
                 }
             }
         }

         /// <summary>
         /// Follows the shared decimal? pattern, and a null write is kept as null rather than
         /// turned into 0.
         /// </summary>
         public decimal? Com_Id_Society
         {
             get
             {
                 return this._ComIdSociety;
             }
             set
             {
                 decimal? nullable = this._ComIdSociety;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdSociety = value;
                     this.SendPropertyChanged("Com_Id_Society");
                 }
             }
         }

         /// <summary>
         /// An exception thrown by a PropertyChanging handler leaves the field unchanged, because
         /// the assignment comes after that call.
         /// </summary>
         public decimal? Com_Id_Title
         {
             get
             {
                 return this._ComIdTitle;
             }
             set
             {
                 decimal? nullable = this._ComIdTitle;
                 decimal? nullable2 = value;
                 // Negative values take part normally. Old -1 and new 1 differ, so both events
                 // fire.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdTitle = value;
                     this.SendPropertyChanged("Com_Id_Title");
                 }
             }
         }

         /// <summary>
         /// Same pattern. Only the name passed to SendPropertyChanged differs from its neighbours.
         /// </summary>
         public decimal? Com_Id_Tours_Type
         {
             get
             {
                 return this._ComIdToursType;
             }
             set
             {
                 decimal? nullable = this._ComIdToursType;
                 decimal? nullable2 = value;
                 // Old 0 and new 0 with both values present give equal values and equal HasValue
                 // flags, so no event is raised.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdToursType = value;
                     this.SendPropertyChanged("Com_Id_Tours_Type");
                 }
             }
         }

         /// <summary>
         /// If a PropertyChanged handler throws, the new value is already stored and stays stored.
         /// </summary>
         public decimal? Com_Id_Transportation
         {
             get
             {
                 return this._ComIdTransportation;
             }
             set
             {
                 decimal? nullable = this._ComIdTransportation;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdTransportation = value;
                     this.SendPropertyChanged("Com_Id_Transportation");
                 }
             }
         }

         /// <summary>
         /// Same compare, notify and store pattern as the other decimal? properties.
         /// </summary>
         public decimal? Com_Id_Travel_Method_Hajj
         {
             get
             {
                 return this._ComIdTravelMethodHajj;
             }
             set
             {
                 decimal? nullable = this._ComIdTravelMethodHajj;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._ComIdTravelMethodHajj = value;
                     this.SendPropertyChanged("Com_Id_Travel_Method_Hajj");
                 }
             }
         }

         /// <summary>
         /// This numeric value and the text in Psg_Cty are kept separately. Setting one never
         /// changes or notifies the other, so callers must keep them consistent themselves.
         /// </summary>
         public decimal? Country_Id
         {
             get
             {
                 return this._CountryId;
             }
             set
             {
                 decimal? nullable = this._CountryId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._CountryId = value;
                     this.SendPropertyChanged("Country_Id");
                 }
             }
         }

         /// <summary>
         /// Paired with Psg_Cty_Birth in the same loose way, with no link between the two in this
         /// class.
         /// </summary>
         public decimal? Country_Id_Birth
         {
             get
             {
                 return this._CountryIdBirth;
             }
             set
             {
                 decimal? nullable = this._CountryIdBirth;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._CountryIdBirth = value;
                     this.SendPropertyChanged("Country_Id_Birth");
                 }
             }
         }

         /// <summary>
         /// The property and its event name keep the spelling used here. Listeners must match
         /// "Country_Id_Nationalilty" exactly as written.
         /// </summary>
         public decimal? Country_Id_Nationalilty
         {
             get
             {
                 return this._CountryIdNationalilty;
             }
             set
             {
                 decimal? nullable = this._CountryIdNationalilty;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._CountryIdNationalilty = value;
                     this.SendPropertyChanged("Country_Id_Nationalilty");
                 }
             }
         }

         /// <summary>
         /// Paired with Psg_Cty_Passport only by convention. Neither setter touches the other.
         /// </summary>
         public decimal? Country_Id_Passport
         {
             get
             {
                 return this._CountryIdPassport;
             }
             set
             {
                 decimal? nullable = this._CountryIdPassport;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._CountryIdPassport = value;
                     this.SendPropertyChanged("Country_Id_Passport");
                 }
             }
         }

         /// <summary>
         /// String properties compare with !=, which in C# compares text ordinally and
         /// case-sensitively, not by reference.
         /// </summary>
         public string Creation_Date
         {
             get
             {
                 return this._CreationDate;
             }
             set
             {
                 // Null and empty are different here. Old null and new "" differ, so both events
                 // fire, and going back from "" to null fires them again.
                 if (this._CreationDate != value)
                 {
                     this.SendPropertyChanging();
                     this._CreationDate = value;
                     this.SendPropertyChanged("Creation_Date");
                 }
             }
         }

         /// <summary>
         /// Unlike the decimal? properties, the getter does not return the raw field. It returns
         /// whatever ToolsShare.Nvl gives for the field with 0 as its second argument.
         /// </summary>
         public int? Enabled_Flag
         {
             get
             {
                 // The setter below compares against the raw field, not this getter's result. If
                 // the getter hands back a non-null value for a null field and that value is
                 // written back, the setter sees null against a value and raises both events, even
                 // though the getter's result does not change.
                 return ToolsShare.Nvl(this._EnabledFlag, 0);
             }
             set
             {
                 int? nullable = this._EnabledFlag;
                 int? nullable2 = value;
                 // Old 1 and new 1 raise nothing. Old 1 and new null give 1 against 0 with
                 // differing HasValue, so the field becomes null.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._EnabledFlag = value;
                     this.SendPropertyChanged("Enabled_Flag");
                 }
             }
         }

         /// <summary>
         /// Plain decimal? pass-through getter, so null stays visible to readers here, unlike
         /// Enabled_Flag.
         /// </summary>
         public decimal? Group_Id
         {
             get
             {
                 return this._GroupId;
             }
             set
             {
                 decimal? nullable = this._GroupId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._GroupId = value;
                     this.SendPropertyChanged("Group_Id");
                 }
             }
         }

         /// <summary>
         /// Same decimal? pattern. Nothing here checks that the value refers to anything.
         /// </summary>
         public decimal? Prg_Id
         {
             get
             {
                 return this._PrgId;
             }
             set
             {
                 decimal? nullable = this._PrgId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PrgId = value;
                     this.SendPropertyChanged("Prg_Id");
                 }
             }
         }

         /// <summary>
         /// No trimming or normalising is done. " x" and "x" are different strings, so changing
         /// only surrounding spaces still stores the value and raises both events.
         /// </summary>
         public string Psg_Address
         {
             get
             {
                 return this._PsgAddress;
             }
             set
             {
                 // Ordinal comparison: "abc" to "ABC" counts as a change, while assigning an equal
                 // string built elsewhere does not, because equality is by content.
                 if (this._PsgAddress != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgAddress = value;
                     this.SendPropertyChanged("Psg_Address");
                 }
             }
         }

         /// <summary>
         /// Kept as free text. Two strings that a reader would take as the same date but that are
         /// written differently compare as different and fire events.
         /// </summary>
         public string Psg_Approval_Date
         {
             get
             {
                 return this._PsgApprovalDate;
             }
             set
             {
                 if (this._PsgApprovalDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalDate = value;
                     this.SendPropertyChanged("Psg_Approval_Date");
                 }
             }
         }

         /// <summary>
         /// Same string pattern as the other text properties: compare, notify with an empty name,
         /// store, then notify with this name.
         /// </summary>
         public string Psg_Approval_Main_Sender
         {
             get
             {
                 return this._PsgApprovalMainSender;
             }
             set
             {
                 if (this._PsgApprovalMainSender != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalMainSender = value;
                     this.SendPropertyChanged("Psg_Approval_Main_Sender");
                 }
             }
         }

         /// <summary>
         /// Held as a string, so leading zeros are kept exactly as given and "007" and "7" are
         /// different values.
         /// </summary>
         public string Psg_Approval_Num
         {
             get
             {
                 return this._PsgApprovalNum;
             }
             set
             {
                 if (this._PsgApprovalNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalNum = value;
                     this.SendPropertyChanged("Psg_Approval_Num");
                 }
             }
         }

         /// <summary>
         /// No relation is enforced between this and Psg_Approval_Order_Num. Each can be set,
         /// cleared or left null on its own.
         /// </summary>
         public string Psg_Approval_Order_Date
         {
             get
             {
                 return this._PsgApprovalOrderDate;
             }
             set
             {
                 if (this._PsgApprovalOrderDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalOrderDate = value;
                     this.SendPropertyChanged("Psg_Approval_Order_Date");
                 }
             }
         }

         /// <summary>
         /// Independent text value. Changing it does not notify or alter
         /// Psg_Approval_Order_Num_Name.
         /// </summary>
         public string Psg_Approval_Order_Num
         {
             get
             {
                 return this._PsgApprovalOrderNum;
             }
             set
             {
                 if (this._PsgApprovalOrderNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalOrderNum = value;
                     this.SendPropertyChanged("Psg_Approval_Order_Num");
                 }
             }
         }

         /// <summary>
         /// Plain text property on the same compare-and-notify pattern.
         /// </summary>
         public string Psg_Approval_Order_Num_Name
         {
             get
             {
                 return this._PsgApprovalOrderNumName;
             }
             set
             {
                 if (this._PsgApprovalOrderNumName != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalOrderNumName = value;
                     this.SendPropertyChanged("Psg_Approval_Order_Num_Name");
                 }
             }
         }

         /// <summary>
         /// Same string pattern. A null write after a non-null value clears the field and raises
         /// both events.
         /// </summary>
         public string Psg_Approval_Sub_Sender
         {
             get
             {
                 return this._PsgApprovalSubSender;
             }
             set
             {
                 if (this._PsgApprovalSubSender != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgApprovalSubSender = value;
                     this.SendPropertyChanged("Psg_Approval_Sub_Sender");
                 }
             }
         }

         /// <summary>
         /// Kept as text with no parsing, so its format is whatever the caller supplies.
         /// </summary>
         public string Psg_Birthday
         {
             get
             {
                 return this._PsgBirthday;
             }
             set
             {
                 if (this._PsgBirthday != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgBirthday = value;
                     this.SendPropertyChanged("Psg_Birthday");
                 }
             }
         }

         /// <summary>
         /// Text counterpart of Country_Id, with no synchronisation between the two.
         /// </summary>
         public string Psg_Cty
         {
             get
             {
                 return this._PsgCty;
             }
             set
             {
                 if (this._PsgCty != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgCty = value;
                     this.SendPropertyChanged("Psg_Cty");
                 }
             }
         }

         /// <summary>
         /// Text counterpart of Country_Id_Birth, and likewise unsynchronised.
         /// </summary>
         public string Psg_Cty_Birth
         {
             get
             {
                 return this._PsgCtyBirth;
             }
             set
             {
                 if (this._PsgCtyBirth != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgCtyBirth = value;
                     this.SendPropertyChanged("Psg_Cty_Birth");
                 }
             }
         }

         /// <summary>
         /// Text counterpart of Country_Id_Passport, and likewise unsynchronised.
         /// </summary>
         public string Psg_Cty_Passport
         {
             get
             {
                 return this._PsgCtyPassport;
             }
             set
             {
                 if (this._PsgCtyPassport != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgCtyPassport = value;
                     this.SendPropertyChanged("Psg_Cty_Passport");
                 }
             }
         }

         /// <summary>
         /// Same string pattern. An empty string is stored as empty, not turned into null.
         /// </summary>
         public string Psg_E_Order_Date
         {
             get
             {
                 return this._PsgEOrderDate;
             }
             set
             {
                 if (this._PsgEOrderDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgEOrderDate = value;
                     this.SendPropertyChanged("Psg_E_Order_Date");
                 }
             }
         }

         /// <summary>
         /// Kept as text, so formatting differences count as changes.
         /// </summary>
         public string Psg_E_Order_Num
         {
             get
             {
                 return this._PsgEOrderNum;
             }
             set
             {
                 if (this._PsgEOrderNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgEOrderNum = value;
                     this.SendPropertyChanged("Psg_E_Order_Num");
                 }
             }
         }

         /// <summary>
         /// Date-like text stored verbatim.
         /// </summary>
         public string Psg_Enter_Date
         {
             get
             {
                 return this._PsgEnterDate;
             }
             set
             {
                 if (this._PsgEnterDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgEnterDate = value;
                     this.SendPropertyChanged("Psg_Enter_Date");
                 }
             }
         }

         /// <summary>
         /// Another int? whose getter goes through ToolsShare.Nvl with 0, while the setter compares
         /// and stores the raw value, null included.
         /// </summary>
         public int? Psg_Group_Flag
         {
             get
             {
                 return ToolsShare.Nvl(this._PsgGroupFlag, 0);
             }
             set
             {
                 int? nullable = this._PsgGroupFlag;
                 int? nullable2 = value;
                 // Old null and new 0: GetValueOrDefault gives 0 and 0, but HasValue differs, so
                 // the field becomes 0 and both events fire, even if the getter's result looks the
                 // same before and after.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PsgGroupFlag = value;
                     this.SendPropertyChanged("Psg_Group_Flag");
                 }
             }
         }

         /// <summary>
         /// A plain decimal? like the others. This class gives it no special handling and does not
         /// use it in equality or hashing.
         /// </summary>
         public decimal? Psg_Id
         {
             get
             {
                 return this._PsgId;
             }
             set
             {
                 decimal? nullable = this._PsgId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PsgId = value;
                     this.SendPropertyChanged("Psg_Id");
                 }
             }
         }

         /// <summary>
         /// Same string pattern as the other text properties.
         /// </summary>
         public string Psg_Job
         {
             get
             {
                 return this._PsgJob;
             }
             set
             {
                 if (this._PsgJob != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgJob = value;
                     this.SendPropertyChanged("Psg_Job");
                 }
             }
         }

         /// <summary>
         /// The _A and _E properties are stored independently. Nothing copies, translates or checks
         /// one against the other.
         /// </summary>
         public string Psg_Mother_Name_A
         {
             get
             {
                 return this._PsgMotherNameA;
             }
             set
             {
                 if (this._PsgMotherNameA != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgMotherNameA = value;
                     this.SendPropertyChanged("Psg_Mother_Name_A");
                 }
             }
         }

         /// <summary>
         /// Independent of Psg_Mother_Name_A. Setting either one leaves the other unchanged.
         /// </summary>
         public string Psg_Mother_Name_E
         {
             get
             {
                 return this._PsgMotherNameE;
             }
             set
             {
                 if (this._PsgMotherNameE != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgMotherNameE = value;
                     this.SendPropertyChanged("Psg_Mother_Name_E");
                 }
             }
         }

         /// <summary>
         /// Each name part is held separately, and this class never joins them into a full name.
         /// </summary>
         public string Psg_Name1_A
         {
             get
             {
                 return this._PsgName1A;
             }
             set
             {
                 if (this._PsgName1A != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName1A = value;
                     this.SendPropertyChanged("Psg_Name1_A");
                 }
             }
         }

         /// <summary>
         /// Same string pattern. Case-only edits such as "a" to "A" count as changes.
         /// </summary>
         public string Psg_Name1_E
         {
             get
             {
                 return this._PsgName1E;
             }
             set
             {
                 if (this._PsgName1E != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName1E = value;
                     this.SendPropertyChanged("Psg_Name1_E");
                 }
             }
         }

         /// <summary>
         /// Second name part, stored as given.
         /// </summary>
         public string Psg_Name2_A
         {
             get
             {
                 return this._PsgName2A;
             }
             set
             {
                 if (this._PsgName2A != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName2A = value;
                     this.SendPropertyChanged("Psg_Name2_A");
                 }
             }
         }

         /// <summary>
         /// Same string pattern, independent of Psg_Name2_A.
         /// </summary>
         public string Psg_Name2_E
         {
             get
             {
                 return this._PsgName2E;
             }
             set
             {
                 if (this._PsgName2E != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName2E = value;
                     this.SendPropertyChanged("Psg_Name2_E");
                 }
             }
         }

         /// <summary>
         /// Third name part, stored as given.
         /// </summary>
         public string Psg_Name3_A
         {
             get
             {
                 return this._PsgName3A;
             }
             set
             {
                 if (this._PsgName3A != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName3A = value;
                     this.SendPropertyChanged("Psg_Name3_A");
                 }
             }
         }

         /// <summary>
         /// Same string pattern, independent of Psg_Name3_A.
         /// </summary>
         public string Psg_Name3_E
         {
             get
             {
                 return this._PsgName3E;
             }
             set
             {
                 if (this._PsgName3E != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName3E = value;
                     this.SendPropertyChanged("Psg_Name3_E");
                 }
             }
         }

         /// <summary>
         /// Fourth name part, stored as given.
         /// </summary>
         public string Psg_Name4_A
         {
             get
             {
                 return this._PsgName4A;
             }
             set
             {
                 if (this._PsgName4A != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName4A = value;
                     this.SendPropertyChanged("Psg_Name4_A");
                 }
             }
         }

         /// <summary>
         /// Same string pattern, independent of Psg_Name4_A.
         /// </summary>
         public string Psg_Name4_E
         {
             get
             {
                 return this._PsgName4E;
             }
             set
             {
                 if (this._PsgName4E != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgName4E = value;
                     this.SendPropertyChanged("Psg_Name4_E");
                 }
             }
         }

         /// <summary>
         /// Held as a string, so leading zeros and separators are kept exactly as written.
         /// </summary>
         public string Psg_National_Num
         {
             get
             {
                 return this._PsgNationalNum;
             }
             set
             {
                 if (this._PsgNationalNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgNationalNum = value;
                     this.SendPropertyChanged("Psg_National_Num");
                 }
             }
         }

         /// <summary>
         /// The third int? read through ToolsShare.Nvl with 0. Its setter, like the others, works
         /// on the raw nullable field.
         /// </summary>
         public int? Psg_Num
         {
             get
             {
                 return ToolsShare.Nvl(this._PsgNum, 0);
             }
             set
             {
                 int? nullable = this._PsgNum;
                 int? nullable2 = value;
                 // Old 2 and new 3 differ in value, so both events fire. Old 2 and new 2 raise
                 // nothing.
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PsgNum = value;
                     this.SendPropertyChanged("Psg_Num");
                 }
             }
         }

         /// <summary>
         /// Kept as text. Nothing here compares it with Psg_Passport_Issue or checks their order.
         /// </summary>
         public string Psg_Passport_Expired
         {
             get
             {
                 return this._PsgPassportExpired;
             }
             set
             {
                 if (this._PsgPassportExpired != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgPassportExpired = value;
                     this.SendPropertyChanged("Psg_Passport_Expired");
                 }
             }
         }

         /// <summary>
         /// Date-like text stored verbatim.
         /// </summary>
         public string Psg_Passport_Issue
         {
             get
             {
                 return this._PsgPassportIssue;
             }
             set
             {
                 if (this._PsgPassportIssue != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgPassportIssue = value;
                     this.SendPropertyChanged("Psg_Passport_Issue");
                 }
             }
         }

         /// <summary>
         /// Stored as text, so case and spacing differences count as changes.
         /// </summary>
         public string Psg_Passport_Num
         {
             get
             {
                 return this._PsgPassportNum;
             }
             set
             {
                 if (this._PsgPassportNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgPassportNum = value;
                     this.SendPropertyChanged("Psg_Passport_Num");
                 }
             }
         }

         /// <summary>
         /// Unlike Psg_Num, this is decimal? and its getter returns the raw field, so null reaches
         /// readers unchanged.
         /// </summary>
         public decimal? Psg_Sub_Group_Num
         {
             get
             {
                 return this._PsgSubGroupNum;
             }
             set
             {
                 decimal? nullable = this._PsgSubGroupNum;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PsgSubGroupNum = value;
                     this.SendPropertyChanged("Psg_Sub_Group_Num");
                 }
             }
         }

         /// <summary>
         /// Same string pattern. Any characters are accepted, with no format check.
         /// </summary>
         public string Psg_Tel1
         {
             get
             {
                 return this._PsgTel1;
             }
             set
             {
                 if (this._PsgTel1 != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgTel1 = value;
                     this.SendPropertyChanged("Psg_Tel1");
                 }
             }
         }

         /// <summary>
         /// Independent of Psg_Tel1. Either may be null while the other is set.
         /// </summary>
         public string Psg_Tel2
         {
             get
             {
                 return this._PsgTel2;
             }
             set
             {
                 if (this._PsgTel2 != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgTel2 = value;
                     this.SendPropertyChanged("Psg_Tel2");
                 }
             }
         }

         /// <summary>
         /// Same decimal? pattern. Nothing checks that the value matches Psg_Id or any other
         /// record.
         /// </summary>
         public decimal? Psg_Unmarriageable_Id
         {
             get
             {
                 return this._PsgUnmarriageableId;
             }
             set
             {
                 decimal? nullable = this._PsgUnmarriageableId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._PsgUnmarriageableId = value;
                     this.SendPropertyChanged("Psg_Unmarriageable_Id");
                 }
             }
         }

         /// <summary>
         /// Date-like text, not linked to Psg_Visa_Order_Date in any way.
         /// </summary>
         public string Psg_Visa_Date
         {
             get
             {
                 return this._PsgVisaDate;
             }
             set
             {
                 if (this._PsgVisaDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgVisaDate = value;
                     this.SendPropertyChanged("Psg_Visa_Date");
                 }
             }
         }

         /// <summary>
         /// Stored as text, leading zeros included.
         /// </summary>
         public string Psg_Visa_Num
         {
             get
             {
                 return this._PsgVisaNum;
             }
             set
             {
                 if (this._PsgVisaNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgVisaNum = value;
                     this.SendPropertyChanged("Psg_Visa_Num");
                 }
             }
         }

         /// <summary>
         /// Same string pattern as the other order and date fields.
         /// </summary>
         public string Psg_Visa_Order_Date
         {
             get
             {
                 return this._PsgVisaOrderDate;
             }
             set
             {
                 if (this._PsgVisaOrderDate != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgVisaOrderDate = value;
                     this.SendPropertyChanged("Psg_Visa_Order_Date");
                 }
             }
         }

         /// <summary>
         /// Independent text value with the usual compare-and-notify setter.
         /// </summary>
         public string Psg_Visa_Order_Num
         {
             get
             {
                 return this._PsgVisaOrderNum;
             }
             set
             {
                 if (this._PsgVisaOrderNum != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgVisaOrderNum = value;
                     this.SendPropertyChanged("Psg_Visa_Order_Num");
                 }
             }
         }

         /// <summary>
         /// Text held separately from the numeric Year_Id. Neither setter updates the other.
         /// </summary>
         public string Psg_Year
         {
             get
             {
                 return this._PsgYear;
             }
             set
             {
                 if (this._PsgYear != value)
                 {
                     this.SendPropertyChanging();
                     this._PsgYear = value;
                     this.SendPropertyChanged("Psg_Year");
                 }
             }
         }

         /// <summary>
         /// Same decimal? pattern, independent of Source_Id.
         /// </summary>
         public decimal? Source_Attach_Id
         {
             get
             {
                 return this._SourceAttachId;
             }
             set
             {
                 decimal? nullable = this._SourceAttachId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._SourceAttachId = value;
                     this.SendPropertyChanged("Source_Attach_Id");
                 }
             }
         }

         /// <summary>
         /// Same decimal? pattern. A null write clears the value and fires events when the old
         /// value was set.
         /// </summary>
         public decimal? Source_Id
         {
             get
             {
                 return this._SourceId;
             }
             set
             {
                 decimal? nullable = this._SourceId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._SourceId = value;
                     this.SendPropertyChanged("Source_Id");
                 }
             }
         }

      
         /// <summary>
         /// Numeric value kept apart from the text in Psg_Year.
         /// </summary>
         public decimal? Year_Id
         {
             get
             {
                 return this._YearId;
             }
             set
             {
                 decimal? nullable = this._YearId;
                 decimal? nullable2 = value;
                 if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                 {
                     this.SendPropertyChanging();
                     this._YearId = value;
                     this.SendPropertyChanged("Year_Id");
                 }
             }
         }
         /// <summary>
         /// Declared apart from the other fields but handled the same way: only Psg_Mrz reads or
         /// writes it.
         /// </summary>
         private string _PsgMrz;

         /// <summary>
         /// Written without the this. prefix used elsewhere, but it runs through the same compare,
         /// notify and store steps, so it behaves like the other string properties.
         /// </summary>
         public string Psg_Mrz
         {
             get
             {
                 return _PsgMrz;
             }
             set
             {
                 // Old null and new "" differ, so both events fire, and the property name
                 // "Psg_Mrz" goes with the changed notification.
                 if (_PsgMrz != value)
                 {
                     SendPropertyChanging();
                     _PsgMrz = value;
                     SendPropertyChanged("Psg_Mrz");
                 }
             }
         }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised with no property name before each change (see emptychanging), and only when the
        /// setter has found a real difference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after each stored change, with the public property name as written in the setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A single static instance shared by every object of this class, always holding an empty
        /// property name. Handlers therefore cannot learn from it which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Called by every setter after the inequality check passes and before the field is
        /// written. Being protected virtual, a subclass can override it to add behaviour or to
        /// suppress the event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers nothing is raised, and the setter goes on to store the value.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Called by every setter after the field is written, with that property's name. A subclass
        /// override can add behaviour or suppress the notification.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // A new event-args object is built on each call, so each notification carries its
                // own property name, unlike the shared empty one used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
