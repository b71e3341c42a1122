/*
 * Holds one attached-person record linked to a passenger through Psg_Id, as nullable fields behind
 * properties that raise change notifications. Each setter compares the new value with the raw
 * backing field and, only when they differ, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name. The numeric flag and count getters pass their field
 * and 0 to ToolsShare.Nvl, while identifiers, names and dates come back as stored. The
 * notification plumbing at the end has the same form as in the hotel sale entity, sharing one
 * static empty-name args object for every changing event.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// All fields start null. No property checks its value against any other, so a record may hold
    /// a name in one script without the other, or no passenger link at all.
    /// </summary>
    public class TrmPassengerAttaches : INotifyPropertyChanged {
        private decimal? _ComIdGender;
        private decimal? _ComIdRelation;
        private decimal? _CountryId;
        private string _CreationDate;
        private int? _EnabledFlag;
        /// <summary>
        /// Birthday is a string, so it is neither parsed nor validated, and equality is exact text:
        /// two spellings of the same date count as a change.
        /// </summary>
        private string _PsgAttachBirthday;
        private string _PsgAttachCty;
        private decimal? _PsgAttachId;
        private string _PsgAttachName1A;
        private string _PsgAttachName1E;
        private string _PsgAttachName2A;
        private string _PsgAttachName2E;
        private string _PsgAttachName3A;
        private string _PsgAttachName3E;
        private string _PsgAttachName4A;
        private string _PsgAttachName4E;
        /// <summary>
        /// A separate field and property from Psg_Attach_Name4_E. Writing one never updates the
        /// other, and each raises its own notification.
        /// </summary>
        private string _PsgAttachName4E1;
        private int? _PsgAttachNum;
        private int? _PsgAttachResidence;
        private int? _PsgAttachTransport;
        private int? _PsgAttachVisa;
        /// <summary>
        /// The passenger link is a nullable decimal compared by numeric value, so 7m and 7.00m
        /// count as equal and assigning one over the other fires no events.
        /// </summary>
        private decimal? _PsgId;
        public decimal? Com_Id_Gender {
            get { return this._ComIdGender; }
            set {
                // Assigning null while the field is already null is not a change under lifted
                // comparison, so clearing an empty value stays silent.
                if ((this._ComIdGender != value)) {
                    this.SendPropertyChanging();
                    this._ComIdGender = value;
                    this.SendPropertyChanged("Com_Id_Gender");
                }

            }

        }
        public decimal? Com_Id_Relation {
            get { return this._ComIdRelation; }
            set {
                if ((this._ComIdRelation != value)) {
                    this.SendPropertyChanging();
                    this._ComIdRelation = value;
                    this.SendPropertyChanged("Com_Id_Relation");
                }

            }

        }
        public decimal? Country_Id {
            get { return this._CountryId; }
            set {
                if ((this._CountryId != value)) {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }

            }

        }
        public string Creation_Date {
            get { return this._CreationDate; }
            set {
                if ((this._CreationDate != value)) {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }

            }

        }
        public int? Enabled_Flag {
            // The getter routes through ToolsShare.Nvl with 0, but the setter compares the raw
            // field. Writing 0 over null therefore still fires both events and stores 0.
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set {
                if ((this._EnabledFlag != value)) {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }

            }

        }
        public string Psg_Attach_Birthday {
            get { return this._PsgAttachBirthday; }
            set {
                // String inequality compares contents; null and an empty string differ, so
                // clearing a birthday to "" when it was null raises both events.
                if ((this._PsgAttachBirthday != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachBirthday = value;
                    this.SendPropertyChanged("Psg_Attach_Birthday");
                }

            }

        }
        public string Psg_Attach_Cty {
            get { return this._PsgAttachCty; }
            set {
                if ((this._PsgAttachCty != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachCty = value;
                    this.SendPropertyChanged("Psg_Attach_Cty");
                }

            }

        }
        public decimal? Psg_Attach_Id {
            get { return this._PsgAttachId; }
            set {
                if ((this._PsgAttachId != value)) {
                    // Changing fires before the write and Changed after it, so handlers of the
                    // first read the old identifier and handlers of the second read the new one.
                    this.SendPropertyChanging();
                    this._PsgAttachId = value;
                    // The string passed must equal the public property name; binding and listeners
                    // match on it, so renaming the property means changing the literal too.
                    this.SendPropertyChanged("Psg_Attach_Id");
                }

            }

        }
        public string Psg_Attach_Name1_A {
            get { return this._PsgAttachName1A; }
            set {
                if ((this._PsgAttachName1A != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName1A = value;
                    this.SendPropertyChanged("Psg_Attach_Name1_A");
                }

            }

        }
        public string Psg_Attach_Name1_E {
            get { return this._PsgAttachName1E; }
            set {
                if ((this._PsgAttachName1E != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName1E = value;
                    this.SendPropertyChanged("Psg_Attach_Name1_E");
                }

            }

        }
        public string Psg_Attach_Name2_A {
            get { return this._PsgAttachName2A; }
            set {
                if ((this._PsgAttachName2A != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName2A = value;
                    this.SendPropertyChanged("Psg_Attach_Name2_A");
                }

            }

        }
        public string Psg_Attach_Name2_E {
            get { return this._PsgAttachName2E; }
            set {
                if ((this._PsgAttachName2E != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName2E = value;
                    this.SendPropertyChanged("Psg_Attach_Name2_E");
                }

            }

        }
        public string Psg_Attach_Name3_A {
            get { return this._PsgAttachName3A; }
            set {
                if ((this._PsgAttachName3A != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName3A = value;
                    this.SendPropertyChanged("Psg_Attach_Name3_A");
                }

            }

        }
        public string Psg_Attach_Name3_E {
            get { return this._PsgAttachName3E; }
            set {
                if ((this._PsgAttachName3E != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName3E = value;
                    this.SendPropertyChanged("Psg_Attach_Name3_E");
                }

            }

        }
        public string Psg_Attach_Name4_A {
            get { return this._PsgAttachName4A; }
            set {
                if ((this._PsgAttachName4A != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName4A = value;
                    this.SendPropertyChanged("Psg_Attach_Name4_A");
                }

            }

        }
        public string Psg_Attach_Name4_E {
            get { return this._PsgAttachName4E; }
            set {
                if ((this._PsgAttachName4E != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName4E = value;
                    this.SendPropertyChanged("Psg_Attach_Name4_E");
                }

            }

        }
        public string Psg_Attach_Name4_E1 {
            get { return this._PsgAttachName4E1; }
            set {
                if ((this._PsgAttachName4E1 != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachName4E1 = value;
                    this.SendPropertyChanged("Psg_Attach_Name4_E1");
                }

            }

        }
        public int? Psg_Attach_Num {
            // Read through ToolsShare.Nvl with 0 like the other integer fields. The setter has no
            // range check, so negative numbers are stored as given.
            get { return ToolsShare.Nvl(this._PsgAttachNum, 0); }
            set {
                if ((this._PsgAttachNum != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachNum = value;
                    this.SendPropertyChanged("Psg_Attach_Num");
                }

            }

        }
        public int? Psg_Attach_Residence {
            get { return ToolsShare.Nvl(this._PsgAttachResidence, 0); }
            set {
                if ((this._PsgAttachResidence != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachResidence = value;
                    this.SendPropertyChanged("Psg_Attach_Residence");
                }

            }

        }
        public int? Psg_Attach_Transport {
            get { return ToolsShare.Nvl(this._PsgAttachTransport, 0); }
            set {
                if ((this._PsgAttachTransport != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachTransport = value;
                    this.SendPropertyChanged("Psg_Attach_Transport");
                }

            }

        }
        public int? Psg_Attach_Visa {
            get { return ToolsShare.Nvl(this._PsgAttachVisa, 0); }
            set {
                if ((this._PsgAttachVisa != value)) {
                    this.SendPropertyChanging();
                    this._PsgAttachVisa = value;
                    this.SendPropertyChanged("Psg_Attach_Visa");
                }

            }

        }
        public decimal? Psg_Id {
            get { return this._PsgId; }
            set {
                if ((this._PsgId != value)) {
                    this.SendPropertyChanging();
                    this._PsgId = value;
                    this.SendPropertyChanged("Psg_Id");
                }

            }

        }
        #region INotifyPropertyChanged Members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Uses the shared static args with an empty name, so handlers only learn that some
        /// property is about to change. It is virtual, so a subclass can hook every pending write.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging.Invoke(this, _emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A fresh args object carries the property name; when PropertyChanged has no subscribers
        /// the method does nothing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        /// <summary>
        /// Built once when the type is initialized and reused by every instance. Its property name
        /// is fixed at construction and cannot be changed afterwards.
        /// </summary>
        private static PropertyChangingEventArgs _emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

}
