/*
 * Plain data-holder classes for two record groups, OFF and MOV. Each keeps its values in private
 * fields behind public properties that tell listeners when they change. Every notifying setter
 * runs the same sequence: it compares the incoming value with the stored one, and only when they
 * differ does it raise PropertyChanging, write the field, then raise PropertyChanged with the
 * public property's name. Each class carries its own copy of the event plumbing, a static empty
 * PropertyChangingEventArgs and two protected virtual raisers, instead of sharing a base class.
 * Dates are held as raw strings, and a few auto-implemented properties hold extra strings that
 * never raise events.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.Entities.OFF;

namespace RENVAREX.Entities.OFF
{
    /// <summary>
    /// Holds one book record: a non-nullable decimal key plus nullable ids and free-text strings.
    /// Properties use underscored names (Off_Book_Date) while fields use camel case (_OffBookDate).
    /// The string passed to SendPropertyChanged is the public property name, which is what
    /// PropertyChanged listeners match on, so renaming a property means renaming its string literal
    /// too; the compiler will not catch a mismatch.
    /// </summary>
    public class OffBooks : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The only non-nullable key in the file, so a freshly constructed OffBooks reports 0
        /// rather than null; setting it to 0 on a new object raises no events because 0 != 0 is
        /// false.
        /// </summary>
        private decimal _OffBookId;
        /// <summary>
        /// Nullable decimals start as null, and the setters compare them with lifted operators:
        /// null to null is no change, while null to 5 or 5 to null counts as a change and raises
        /// both events.
        /// </summary>
        private decimal? _OffBookTypeId;
        private decimal? _OffFirmFromId;
        private decimal? _OffFirmToId;
        /// <summary>
        /// Stored as whatever string the caller supplies; nothing here parses it or checks its
        /// format, so any text, including an empty string, is accepted unchanged.
        /// </summary>
        private string _OffBookDate;
        private string _OffBookKey;
        private string _OffBookNum;
        private string _OffBookSubject;
        private string _OffBookNotes;
        private decimal? _OffTransProcedure;
        public string Off_Book_Date
        {
            get
            {
                return _OffBookDate;
            }
            set
            {
                // String != compares by value (ordinal), so assigning an equal string held in a
                // different instance raises nothing; null and "" compare as different, so
                // switching between them raises both events.
                if (_OffBookDate != value)
                {
                    // Changing fires before the field is written, so a PropertyChanging handler
                    // still reads the old value through the getter; it is not told which property
                    // is changing because emptychanging carries String.Empty.
                    this.SendPropertyChanging();
                    this._OffBookDate = value;
                    // Changed fires after the write, so a handler that reads Off_Book_Date back
                    // sees the new value.
                    this.SendPropertyChanged("Off_Book_Date");
                }
            }
        }
        public decimal? Off_Book_Type_Id
        {
            get
            {
                return _OffBookTypeId;
            }
            set
            {
                if (_OffBookTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookTypeId = value;
                    this.SendPropertyChanged("Off_Book_Type_Id");
                }
            }
        }
        public string Off_Book_Key
        {
            get
            {
                return _OffBookKey;
            }
            set
            {
                if (_OffBookKey != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookKey = value;
                    this.SendPropertyChanged("Off_Book_Key");
                }
            }
        }
        public decimal Off_Book_Id
        {
            get
            {
                return _OffBookId;
            }
            set
            {
                // Decimal equality ignores scale: 5.0m equals 5m, so assigning 5.0m over a stored
                // 5m raises no events and the field keeps its old representation.
                if (_OffBookId != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookId = value;
                    this.SendPropertyChanged("Off_Book_Id");
                }
            }
        }
        public string Off_Book_Num
        {
            get
            {
                return _OffBookNum;
            }
            set
            {
                if (_OffBookNum != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookNum = value;
                    this.SendPropertyChanged("Off_Book_Num");
                }
            }
        }
        public string Off_Book_Subject
        {
            get
            {
                return _OffBookSubject;
            }
            set
            {
                if (_OffBookSubject != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookSubject = value;
                    this.SendPropertyChanged("Off_Book_Subject");
                }
            }
        }
        public string Off_Book_Notes
        {
            get
            {
                return _OffBookNotes;
            }
            set
            {
                if (_OffBookNotes != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookNotes = value;
                    this.SendPropertyChanged("Off_Book_Notes");
                }
            }
        }
        public decimal? Off_Firm_From_Id
        {
            get
            {
                return _OffFirmFromId;
            }
            set
            {
                if (_OffFirmFromId != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmFromId = value;
                    this.SendPropertyChanged("Off_Firm_From_Id");
                }
            }
        }
        public decimal? Off_Firm_To_Id
        {
            get
            {
                return _OffFirmToId;
            }
            set
            {
                if (_OffFirmToId != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmToId = value;
                    this.SendPropertyChanged("Off_Firm_To_Id");
                }
            }
        }
        public decimal? Off_Trans_Procedure
        {
            get
            {
                return _OffTransProcedure;
            }
            set
            {
                if (_OffTransProcedure != value)
                {
                    this.SendPropertyChanging();
                    this._OffTransProcedure = value;
                    this.SendPropertyChanged("Off_Trans_Procedure");
                }
            }
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// One static instance per class, shared by every object and every setter, so no allocation
        /// is needed per change; because its property name is empty, it cannot tell listeners which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Declared as a plain event: the class lists only INotifyPropertyChanged, so a consumer
        /// that looks for INotifyPropertyChanging through the interface will not find it and has to
        /// subscribe through the concrete type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected virtual so a subclass can replace how the changing notice is sent; the null
        /// check skips the call when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Allocates a new PropertyChangedEventArgs on each call with the caller's string; nothing
        /// checks that the string names a real property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }

    /// <summary>
    /// Holds one transaction against a book. Every id here is nullable, including Off_Book_Id,
    /// unlike OffBooks where Off_Book_Id is a plain decimal. Copying OffBooks.Off_Book_Id into this
    /// class converts implicitly, but copying it back needs .Value or a cast, and that throws
    /// InvalidOperationException when the value is null.
    /// </summary>
    public class OffBooksTrans : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These three strings are auto-properties: assigning them raises neither event, so
        /// listeners are not told when only these values change.
        /// </summary>
        public string Off_Firm_From_Name { get; set; }
        public string Off_Firm_To_Name { get; set; }
        public string Off_Procedure_Name { get; set; }
        private decimal? _OffTransId;
        private decimal? _OffBookId;
        private decimal? _OffFirmToId;
        private string _OffTransNotes;
        private decimal? _OffFirmFromId;
        private decimal? _OffProcedureId;
        private string _OffTransDate;
        /// <summary>
        /// Because even the transaction's own id is nullable, a new OffBooksTrans has every id null
        /// until set.
        /// </summary>
        public decimal? Off_Trans_Id
        {
            get
            {
                return _OffTransId;
            }
            set
            {
                if (_OffTransId != value)
                {
                    this.SendPropertyChanging();
                    this._OffTransId = value;
                    this.SendPropertyChanged("Off_Trans_Id");
                }
            }
        }
        public decimal? Off_Book_Id
        {
            get
            {
                return _OffBookId;
            }
            set
            {
                if (_OffBookId != value)
                {
                    this.SendPropertyChanging();
                    this._OffBookId = value;
                    this.SendPropertyChanged("Off_Book_Id");
                }
            }
        }
        public decimal? Off_Firm_To_Id
        {
            get
            {
                return _OffFirmToId;
            }
            set
            {
                if (_OffFirmToId != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmToId = value;
                    this.SendPropertyChanged("Off_Firm_To_Id");
                }
            }
        }
        /// <summary>
        /// Notes use the same ordinal string comparison as the other text properties, so a change
        /// in case alone ("a" to "A") counts as a change and raises both events.
        /// </summary>
        public string Off_Trans_Notes
        {
            get
            {
                return _OffTransNotes;
            }
            set
            {
                if (_OffTransNotes != value)
                {
                    this.SendPropertyChanging();
                    this._OffTransNotes = value;
                    this.SendPropertyChanged("Off_Trans_Notes");
                }
            }
        }
        public decimal? Off_Firm_From_Id
        {
            get
            {
                return _OffFirmFromId;
            }
            set
            {
                if (_OffFirmFromId != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmFromId = value;
                    this.SendPropertyChanged("Off_Firm_From_Id");
                }
            }
        }
        public decimal? Off_Procedure_Id
        {
            get
            {
                return _OffProcedureId;
            }
            set
            {
                if (_OffProcedureId != value)
                {
                    this.SendPropertyChanging();
                    this._OffProcedureId = value;
                    this.SendPropertyChanged("Off_Procedure_Id");
                }
            }
        }
        /// <summary>
        /// Held as a string like the book date, so the same moment written in two formats compares
        /// as different and raises both events.
        /// </summary>
        public string Off_Trans_Date
        {
            get
            {
                return _OffTransDate;
            }
            set
            {
                if (_OffTransDate != value)
                {
                    this.SendPropertyChanging();
                    this._OffTransDate = value;
                    this.SendPropertyChanged("Off_Trans_Date");
                }
            }
        }
        #region INotifyPropertyChanged Members

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same raiser as in OffBooks; overriding it in a subclass of OffBooksTrans affects only
        /// this class's notices.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }

    /// <summary>
    /// Firm record with a nullable id and three strings; every property notifies through the
    /// compare-then-raise setter and none is an auto-property.
    /// </summary>
    public class OffFirms : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _OffFirmId;
        private string _OffFirmNameA;
        private string _OffFirmNameE;
        /// <summary>
        /// The firm number is a string rather than a numeric type, so leading zeros and non-digit
        /// characters are kept exactly as given and compared by ordinal equality.
        /// </summary>
        private string _OffFirmNum;
        public decimal? Off_Firm_Id
        {
            get
            {
                return _OffFirmId;
            }
            set
            {
                // The id is nullable here too, so a new OffFirms reports null rather than 0,
                // unlike OffBooks.Off_Book_Id.
                if (_OffFirmId != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmId = value;
                    this.SendPropertyChanged("Off_Firm_Id");
                }
            }
        }
        public string Off_Firm_Num
        {
            get
            {
                return _OffFirmNum;
            }
            set
            {
                if (_OffFirmNum != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmNum = value;
                    this.SendPropertyChanged("Off_Firm_Num");
                }
            }
        }
        public string Off_Firm_Name_A
        {
            get
            {
                return _OffFirmNameA;
            }
            set
            {
                if (_OffFirmNameA != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmNameA = value;
                    this.SendPropertyChanged("Off_Firm_Name_A");
                }
            }
        }
        public string Off_Firm_Name_E
        {
            get
            {
                return _OffFirmNameE;
            }
            set
            {
                if (_OffFirmNameE != value)
                {
                    this.SendPropertyChanging();
                    this._OffFirmNameE = value;
                    this.SendPropertyChanged("Off_Firm_Name_E");
                }
            }
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Each class declares its own static emptychanging, so these are separate objects, but all
        /// carry the same empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }

    /// <summary>
    /// Procedure record with the same field-for-field layout as OffFirms: nullable id, number
    /// string and two name strings, all notifying.
    /// </summary>
    public class OffProcedures : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _OffProcedureId;
        private string _OffProcedureNameA;
        private string _OffProcedureNameE;
        private string _OffProcedureNum;
        public decimal? Off_Procedure_Id
        {
            get
            {
                return _OffProcedureId;
            }
            set
            {
                // Lifted comparison again: assigning null to a procedure that already has a null
                // id raises nothing.
                if (_OffProcedureId != value)
                {
                    this.SendPropertyChanging();
                    this._OffProcedureId = value;
                    this.SendPropertyChanged("Off_Procedure_Id");
                }
            }
        }
        public string Off_Procedure_Num
        {
            get
            {
                return _OffProcedureNum;
            }
            set
            {
                if (_OffProcedureNum != value)
                {
                    this.SendPropertyChanging();
                    this._OffProcedureNum = value;
                    this.SendPropertyChanged("Off_Procedure_Num");
                }
            }
        }
        public string Off_Procedure_Name_A
        {
            get
            {
                return _OffProcedureNameA;
            }
            set
            {
                if (_OffProcedureNameA != value)
                {
                    this.SendPropertyChanging();
                    this._OffProcedureNameA = value;
                    this.SendPropertyChanged("Off_Procedure_Name_A");
                }
            }
        }
        public string Off_Procedure_Name_E
        {
            get
            {
                return _OffProcedureNameE;
            }
            set
            {
                if (_OffProcedureNameE != value)
                {
                    this.SendPropertyChanging();
                    this._OffProcedureNameE = value;
                    this.SendPropertyChanged("Off_Procedure_Name_E");
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Shared by all OffProcedures instances; since it is never reassigned, handlers receive
        /// the same args object on every changing notice.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }
}

namespace RENVAREX.Entities.MOV
{
    /// <summary>
    /// Pairs an Emp_Id with a Mov_Car_Info_Id over start and end dates held as strings. Nothing
    /// here requires either date to be set or checks that the end comes after the start.
    /// </summary>
    public class MovCarDriver : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Emp_Num, Emp_Name and Mov_Car_Type_Name_A are plain auto-properties, so setting them
        /// raises no events even though the id properties next to them do.
        /// </summary>
        public string Emp_Num { get; set; }
        public string Emp_Name { get; set; }
        private decimal? _MovCarInfoId;
        private string _MovCarDriverStartDate;
        private string _MovCarDriverEndDate;
        private decimal? _EmpId;
        private string _MovCarDriverNotes;
        private decimal? _MovCarDriverId;
        public decimal? Mov_Car_Driver_Id
        {
            get
            {
                return _MovCarDriverId;
            }
            set
            {
                if (_MovCarDriverId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarDriverId = value;
                    this.SendPropertyChanged("Mov_Car_Driver_Id");
                }
            }
        }
        public decimal? Mov_Car_Info_Id
        {
            get
            {
                return _MovCarInfoId;
            }
            set
            {
                if (_MovCarInfoId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoId = value;
                    this.SendPropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        /// <summary>
        /// Emp_Id is a nullable decimal compared with lifted operators, so clearing it to null
        /// counts as a change and notifies.
        /// </summary>
        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                if (_EmpId != value)
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("Emp_Id");
                }
            }
        }
        /// <summary>
        /// Start and end dates are compared as strings, so a different spelling of the same date
        /// counts as a change and raises both events.
        /// </summary>
        public string Mov_Car_Driver_Start_Date
        {
            get
            {
                return _MovCarDriverStartDate;
            }
            set
            {
                if (_MovCarDriverStartDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarDriverStartDate = value;
                    this.SendPropertyChanged("Mov_Car_Driver_Start_Date");
                }
            }
        }
        public string Mov_Car_Driver_End_Date
        {
            get
            {
                return _MovCarDriverEndDate;
            }
            set
            {
                if (_MovCarDriverEndDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarDriverEndDate = value;
                    this.SendPropertyChanged("Mov_Car_Driver_End_Date");
                }
            }
        }
        public string Mov_Car_Driver_Notes
        {
            get
            {
                return _MovCarDriverNotes;
            }
            set
            {
                if (_MovCarDriverNotes != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarDriverNotes = value;
                    this.SendPropertyChanged("Mov_Car_Driver_Notes");
                }
            }
        }
        /// <summary>
        /// MovCarInfo also has a member with this name and type, but the two are separate
        /// properties because the classes share no base type.
        /// </summary>
        public string Mov_Car_Type_Name_A { get; set; }
        #region INotifyPropertyChanged Members

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check means a MovCarDriver with no subscribers just assigns fields and raises
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }

    /// <summary>
    /// Largest record in the file. It repeats Emp_Id and a pair of driver start and end date
    /// strings that MovCarDriver also holds, and nothing in either class keeps the two copies in
    /// step.
    /// </summary>
    public class MovCarInfo : System.ComponentModel.INotifyPropertyChanged
    {
        public string Emp_Num { get; set; }
        public string Emp_Name { get; set; }
        private decimal? _MovCarInfoId;
        private string _MovCarInfoDate;
        private string _MovCarInfoDriverStartDate;
        private string _MovCarInfoDriverEndDate;
        private decimal? _EmpId;
        private string _MovCarInfoNotes;
        private string _MovCarInfoNotesDriver;
        private decimal? _MovFuelTypeId;
        private string _MovCarInfoNum;
        private decimal? _MovCarTypeId;
        /// <summary>
        /// The year is a nullable decimal, so a fractional or negative value such as 12.5m or -3m
        /// is stored as given; the setter checks only whether the value changed.
        /// </summary>
        private decimal? _MovCarInfoManufacturYear;
        public decimal? Mov_Car_Info_Id
        {
            get
            {
                return _MovCarInfoId;
            }
            set
            {
                if (_MovCarInfoId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoId = value;
                    this.SendPropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        public string Mov_Car_Info_Date
        {
            get
            {
                return _MovCarInfoDate;
            }
            set
            {
                // A string comparison as with the other dates; an empty string and null are
                // different values here, so switching between them notifies.
                if (_MovCarInfoDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoDate = value;
                    this.SendPropertyChanged("Mov_Car_Info_Date");
                }
            }
        }
        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                if (_EmpId != value)
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("Emp_Id");
                }
            }
        }
        public string Mov_Car_Info_Driver_Start_Date
        {
            get
            {
                return _MovCarInfoDriverStartDate;
            }
            set
            {
                if (_MovCarInfoDriverStartDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoDriverStartDate = value;
                    this.SendPropertyChanged("Mov_Car_Info_Driver_Start_Date");
                }
            }
        }
        public string Mov_Car_Info_Driver_End_Date
        {
            get
            {
                return _MovCarInfoDriverEndDate;
            }
            set
            {
                if (_MovCarInfoDriverEndDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoDriverEndDate = value;
                    this.SendPropertyChanged("Mov_Car_Info_Driver_End_Date");
                }
            }
        }
        public string Mov_Car_Info_Num
        {
            get
            {
                return _MovCarInfoNum;
            }
            set
            {
                if (_MovCarInfoNum != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoNum = value;
                    this.SendPropertyChanged("Mov_Car_Info_Num");
                }
            }
        }
        public string Mov_Car_Info_Notes
        {
            get
            {
                return _MovCarInfoNotes;
            }
            set
            {
                if (_MovCarInfoNotes != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoNotes = value;
                    this.SendPropertyChanged("Mov_Car_Info_Notes");
                }
            }
        }
        public string Mov_Car_Info_Notes_Driver
        {
            get
            {
                return _MovCarInfoNotesDriver;
            }
            set
            {
                if (_MovCarInfoNotesDriver != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoNotesDriver = value;
                    this.SendPropertyChanged("Mov_Car_Info_Notes_Driver");
                }
            }
        }
        public decimal? Mov_Car_Info_Manufactur_Year
        {
            get
            {
                return _MovCarInfoManufacturYear;
            }
            set
            {
                if (_MovCarInfoManufacturYear != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoManufacturYear = value;
                    this.SendPropertyChanged("Mov_Car_Info_Manufactur_Year");
                }
            }
        }
        /// <summary>
        /// Fuel and car-type ids are nullable decimals with the same lifted null comparison as the
        /// other ids.
        /// </summary>
        public decimal? Mov_Fuel_Type_Id
        {
            get
            {
                return _MovFuelTypeId;
            }
            set
            {
                if (_MovFuelTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelTypeId = value;
                    this.SendPropertyChanged("Mov_Fuel_Type_Id");
                }
            }
        }
        public decimal? Mov_Car_Type_Id
        {
            get
            {
                return _MovCarTypeId;
            }
            set
            {
                if (_MovCarTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarTypeId = value;
                    this.SendPropertyChanged("Mov_Car_Type_Id");
                }
            }
        }
        public string Mov_Car_Type_Name_A { get; set; }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// A separate static instance from the one in MovCarDriver, with the same empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A subclass of MovCarInfo that overrides this changes only MovCarInfo's changed notices,
        /// not those of the other classes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }
}
