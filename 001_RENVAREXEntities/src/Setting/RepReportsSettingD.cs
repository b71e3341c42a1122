/*
 * Holds a set of report layout setting values as an object that observers can watch for changes.
 * Each value lives in a private backing field and is exposed through a property. The property's
 * setter does nothing when the new value equals the stored one. Otherwise it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's own name.
 * Every int? and double? getter passes its field through ToolsShare.Nvl with a zero default, while
 * string, decimal? and char getters return the field as stored. The only state shared across
 * instances is the static argument object reused for every PropertyChanging notification.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// Only INotifyPropertyChanged is listed as an interface; PropertyChanging is declared as a
    /// plain public event, so code that looks for INotifyPropertyChanging on this type will not
    /// find it.
    /// </summary>
    public class RepReportsSettingD : INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance is reused by every object and every property for PropertyChanging.
        /// It is built from string.Empty rather than a member name, so a PropertyChanging handler
        /// cannot learn which property is about to change from these arguments.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region OnPropertyChange

        /// <summary>
        /// Raised by every setter just before the backing field is overwritten, so a handler that
        /// reads the property at that moment still sees the old value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after the backing field has been written, with the changed property's name, so a
        /// handler reading the property sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change or extend the pre-change notification. When nothing is
        /// subscribed, the null check makes the call a no-op rather than a NullReferenceException.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is allocated on each call, carrying the name passed in.
        /// Setters pass string literals equal to their property names, so renaming a property means
        /// updating its literal too, or listeners bound by name stop receiving updates.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        /// <summary>
        /// Setters compare against these raw fields, not against what the getters return. A field
        /// can therefore hold null while its getter reports whatever ToolsShare.Nvl yields for it.
        /// </summary>
        private decimal? _RepSetId;
        private double? _RepdSetAddition;
        private string _RepdSetAppearIn;
        private string _RepdSetColAlignment;
        private string _RepdSetColInDbA;
        private string _RepdSetColInDbE;
        private int? _RepdSetColVisiable;
        private double? _RepdSetColWidth;
        private int? _RepdSetDigitFormat;
        private string _RepdSetDisplayNameA;
        private string _RepdSetDisplayNameE;
        private string _RepdSetFeildType;
        private string _RepdSetIsReference;
        private string _RepdSetFontName;
        private double? _RepdSetFontSize;
        private string _RepdSetFontStyle;
        private string _RepdSetHasBackground;
        private string _RepdSetHeaderFooter;
        private decimal? _RepdSetId;
        private int? _RepdSetIsAutoColSize;
        private int? _RepdSetIsBorder;
        private int? _RepdSetIsNewLine;
        private int? _RepdSetIsSummation;
        private int? _RepdSetIsSummationAll;
        private string _RepdSetNewTableCondition;
        private int? _RepdSetSerial;
        private double? _RepdSetVerticalAddition;
        private double? _RepdSetLeadingOthereLines;
        private double? _RepdSetPaddingLeft;
        private double? _RepdSetCellMinimumHeight;
        private double? _RepdSetTableCellFixedHeight;
        private double? _RepdSetPaddingRight;
        private double? _RepdSetPaddingTop;
        private double? _RepdSetPaddingBottom;
        private double? _RepdSetIsSummationFontSize;
        private double? _RepdSetTableHeaderFontSize;

        /// <summary>
        /// Unlike the other value fields this one is not nullable, so a fresh instance starts at
        /// the char default '\0', and assigning '\0' to it raises no events.
        /// </summary>
        private char _RepdSetColRunDirection;
        private string _RepdSetFontColor;
        private string _RepdSetStringReference;

        /// <summary>
        /// Has its own field, separate from Repd_Set_Id further down; the two names differ only by
        /// the letter d, and each raises notifications under its own literal.
        /// </summary>
        public decimal? Rep_Set_Id
        {
            get
            {
                return this._RepSetId;
            }
            set
            {
                // The comparison uses the lifted != operator on decimal?. For example, null to
                // null is not a change, null to 5 is a change, and 5 to null is a change. Decimal
                // equality compares numeric value, so replacing 1.0m with 1.00m raises nothing and
                // keeps the old scale.
                if ((this._RepSetId != value))
                {
                    // The order is fixed: changing before the write and changed after it. Swapping
                    // the steps would let PropertyChanging handlers observe the new value.
                    this.SendPropertyChanging();
                    this._RepSetId = value;
                    this.SendPropertyChanged("Rep_Set_Id");
                }
            }
        }

        public double? Repd_Set_Addition
        {
            get
            {
                // The stored field and a 0d default go to ToolsShare.Nvl, and its result is what
                // callers read. The setter below still tests the untouched field.
                return ToolsShare.Nvl(this._RepdSetAddition, 0d);
            }
            set
            {
                // Because this test reads the raw field, reading the property and writing the
                // result back is not always a no-op. If the field holds null and the getter
                // returned a non-null value, that write counts as a change, fires both events and
                // replaces the null.
                if ((this._RepdSetAddition != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetAddition = value;
                    this.SendPropertyChanged("Repd_Set_Addition");
                }
            }
        }

        /// <summary>
        /// Strings are compared with string's != operator, which compares contents. Assigning an
        /// equal string held in a different instance raises nothing, but null and an empty string
        /// count as different values.
        /// </summary>
        public string Repd_Set_Appear_In
        {
            get
            {
                return this._RepdSetAppearIn;
            }
            set
            {
                // A null assignment is accepted and stored as is; this getter returns the field
                // without any default, so callers may receive null.
                if ((this._RepdSetAppearIn != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetAppearIn = value;
                    this.SendPropertyChanged("Repd_Set_Appear_In");
                }
            }
        }

        public string Repd_Set_Col_Alignment
        {
            get
            {
                return this._RepdSetColAlignment;
            }
            set
            {
                if ((this._RepdSetColAlignment != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColAlignment = value;
                    this.SendPropertyChanged("Repd_Set_Col_Alignment");
                }
            }
        }


        /// <summary>
        /// Stored and returned without defaulting, like the other string settings; null and empty
        /// both pass through unchanged.
        /// </summary>
        public string Repd_Set_Col_In_Db_A
        {
            get
            {
                return this._RepdSetColInDbA;
            }
            set
            {
                if ((this._RepdSetColInDbA != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColInDbA = value;
                    this.SendPropertyChanged("Repd_Set_Col_In_Db_A");
                }
            }
        }

        /// <summary>
        /// Kept independently of Repd_Set_Col_In_Db_A; setting one never touches or notifies for
        /// the other.
        /// </summary>
        public string Repd_Set_Col_In_Db_E
        {
            get
            {
                return this._RepdSetColInDbE;
            }
            set
            {
                if ((this._RepdSetColInDbE != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColInDbE = value;
                    this.SendPropertyChanged("Repd_Set_Col_In_Db_E");
                }
            }
        }

        public int? Repd_Set_Col_Visiable
        {
            get
            {
                // Reads go through ToolsShare.Nvl with an int default of 0, while the setter
                // accepts any int or null without range checks.
                return ToolsShare.Nvl(this._RepdSetColVisiable, 0);
            }
            set
            {
                if ((this._RepdSetColVisiable != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColVisiable = value;
                    this.SendPropertyChanged("Repd_Set_Col_Visiable");
                }
            }
        }

        public double? Repd_Set_Col_Width
        {
            get
            {
                // Any double, including negative values, is accepted. NaN is never equal to itself
                // under !=, so assigning NaN when the field already holds NaN raises both events
                // again each time.
                return ToolsShare.Nvl(this._RepdSetColWidth, 0d);
            }
            set
            {
                if ((this._RepdSetColWidth != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColWidth = value;
                    this.SendPropertyChanged("Repd_Set_Col_Width");
                }
            }
        }

        public int? Repd_Set_Digit_Format
        {
            get
            {
                // The default handed to ToolsShare.Nvl is the int 0, matching the int? field type.
                return ToolsShare.Nvl(this._RepdSetDigitFormat, 0);
            }
            set
            {
                if ((this._RepdSetDigitFormat != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetDigitFormat = value;
                    this.SendPropertyChanged("Repd_Set_Digit_Format");
                }
            }
        }

        public string Repd_Set_Display_Name_A
        {
            get
            {
                return this._RepdSetDisplayNameA;
            }
            set
            {
                if ((this._RepdSetDisplayNameA != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetDisplayNameA = value;
                    this.SendPropertyChanged("Repd_Set_Display_Name_A");
                }
            }
        }

        public string Repd_Set_Display_Name_E
        {
            get
            {
                // Returned exactly as stored; no fallback to Repd_Set_Display_Name_A or any
                // default happens here.
                return this._RepdSetDisplayNameE;
            }
            set
            {
                if ((this._RepdSetDisplayNameE != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetDisplayNameE = value;
                    this.SendPropertyChanged("Repd_Set_Display_Name_E");
                }
            }
        }

        public string Repd_Set_Feild_Type
        {
            get
            {
                // A free-form string; nothing in this class checks its value against a fixed set.
                return this._RepdSetFeildType;
            }
            set
            {
                if ((this._RepdSetFeildType != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetFeildType = value;
                    this.SendPropertyChanged("Repd_Set_Feild_Type");
                }
            }
        }

        public string Repd_Set_Is_Reference
        {
            get
            {
                return this._RepdSetIsReference;
            }
            set
            {
                if ((this._RepdSetIsReference != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsReference = value;
                    this.SendPropertyChanged("Repd_Set_Is_Reference");
                }
            }
        }

        public string Repd_Set_Font_Name
        {
            get
            {
                return this._RepdSetFontName;
            }
            set
            {
                if ((this._RepdSetFontName != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetFontName = value;
                    this.SendPropertyChanged("Repd_Set_Font_Name");
                }
            }
        }

        /// <summary>
        /// 字体大小
        /// </summary>
        public double? Repd_Set_Font_Size
        {
            // Same defaulting rule as the other double? getters: the field and 0d pass through
            // ToolsShare.Nvl.
            get
            {
                return ToolsShare.Nvl(this._RepdSetFontSize, 0d);
            }
            set
            {
                if ((this._RepdSetFontSize != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetFontSize = value;
                    this.SendPropertyChanged("Repd_Set_Font_Size");
                }
            }
        }

        public string Repd_Set_Font_Style
        {
            get
            {
                return this._RepdSetFontStyle;
            }
            set
            {
                if ((this._RepdSetFontStyle != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetFontStyle = value;
                    this.SendPropertyChanged("Repd_Set_Font_Style");
                }
            }
        }

        public string Repd_Set_Has_Background
        {
            get
            {
                return this._RepdSetHasBackground;
            }
            set
            {
                if ((this._RepdSetHasBackground != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetHasBackground = value;
                    this.SendPropertyChanged("Repd_Set_Has_Background");
                }
            }
        }

        public string Repd_Set_Header_Footer
        {
            get
            {
                return this._RepdSetHeaderFooter;
            }
            set
            {
                if ((this._RepdSetHeaderFooter != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetHeaderFooter = value;
                    this.SendPropertyChanged("Repd_Set_Header_Footer");
                }
            }
        }

        public decimal? Repd_Set_Id
        {
            get
            {
                // Returned raw, so an unset value reads as null, unlike the int? and double?
                // settings. This is a separate member from Rep_Set_Id above.
                return this._RepdSetId;
            }
            set
            {
                if ((this._RepdSetId != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetId = value;
                    this.SendPropertyChanged("Repd_Set_Id");
                }
            }
        }

        public int? Repd_Set_Is_Auto_Col_Size
        {
            get
            {
                // Held as int? rather than bool, so the setter accepts any integer, for example 2
                // or -1, alongside null; only the raw field is compared.
                return ToolsShare.Nvl(this._RepdSetIsAutoColSize, 0);
            }
            set
            {
                if ((this._RepdSetIsAutoColSize != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsAutoColSize = value;
                    this.SendPropertyChanged("Repd_Set_Is_Auto_Col_Size");
                }
            }
        }

        public int? Repd_Set_Is_Border
        {
            get
            {
                // Like the other int? flags it has no range check, and its getter defaults through
                // ToolsShare.Nvl with 0.
                return ToolsShare.Nvl(this._RepdSetIsBorder, 0);
            }
            set
            {
                if ((this._RepdSetIsBorder != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsBorder = value;
                    this.SendPropertyChanged("Repd_Set_Is_Border");
                }
            }
        }

        public int? Repd_Set_Is_New_Line
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetIsNewLine, 0);
            }
            set
            {
                if ((this._RepdSetIsNewLine != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsNewLine = value;
                    this.SendPropertyChanged("Repd_Set_Is_New_Line");
                }
            }
        }

        public int? Repd_Set_Is_Summation
        {
            get
            {
                // The summation flag and its font size, Repd_Set_Is_Summation_Font_Size, are
                // separate fields; changing one neither updates nor notifies for the other.
                return ToolsShare.Nvl(this._RepdSetIsSummation, 0);
            }
            set
            {
                if ((this._RepdSetIsSummation != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsSummation = value;
                    this.SendPropertyChanged("Repd_Set_Is_Summation");
                }
            }
        }

        public int? Repd_Set_Is_Summation_All
        {
            get
            {
                // Independent of Repd_Set_Is_Summation; both can be set at once, and this class
                // enforces no combination rule.
                return ToolsShare.Nvl(this._RepdSetIsSummationAll, 0);
            }
            set
            {
                if ((this._RepdSetIsSummationAll != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsSummationAll = value;
                    this.SendPropertyChanged("Repd_Set_Is_Summation_All");
                }
            }
        }

        public string Repd_Set_New_Table_Condition
        {
            get
            {
                // Stored as an opaque string; this class neither parses nor checks it.
                return this._RepdSetNewTableCondition;
            }
            set
            {
                if ((this._RepdSetNewTableCondition != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetNewTableCondition = value;
                    this.SendPropertyChanged("Repd_Set_New_Table_Condition");
                }
            }
        }

        public int? Repd_Set_Serial
        {
            get
            {
                // Reads default through ToolsShare.Nvl with 0. Duplicate serial values across
                // instances are not detected here.
                return ToolsShare.Nvl(this._RepdSetSerial, 0);
            }
            set
            {
                if ((this._RepdSetSerial != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetSerial = value;
                    this.SendPropertyChanged("Repd_Set_Serial");
                }
            }
        }

        public double? Repd_Set_Vertical_Addition
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetVerticalAddition, 0d);
            }
            set
            {
                if ((this._RepdSetVerticalAddition != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetVerticalAddition = value;
                    this.SendPropertyChanged("Repd_Set_Vertical_Addition");
                }
            }
        }

        public double? Repd_Set_Padding_Bottom
        {
            get
            {
                // The padding properties are declared bottom, top, right, left, an order unlike
                // the field declarations above; declaration order does not affect notification
                // behaviour.
                return ToolsShare.Nvl(this._RepdSetPaddingBottom, 0d);
            }
            set
            {
                if ((this._RepdSetPaddingBottom != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetPaddingBottom = value;
                    this.SendPropertyChanged("Repd_Set_Padding_Bottom");
                }
            }
        }

        public double? Repd_Set_Padding_Top
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetPaddingTop, 0d);
            }
            set
            {
                if ((this._RepdSetPaddingTop != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetPaddingTop = value;
                    this.SendPropertyChanged("Repd_Set_Padding_Top");
                }
            }
        }

        public double? Repd_Set_Padding_Right
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetPaddingRight, 0d);
            }
            set
            {
                if ((this._RepdSetPaddingRight != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetPaddingRight = value;
                    this.SendPropertyChanged("Repd_Set_Padding_Right");
                }
            }
        }

        public double? Repd_Set_Padding_Left
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetPaddingLeft, 0d);
            }
            set
            {
                if ((this._RepdSetPaddingLeft != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetPaddingLeft = value;
                    this.SendPropertyChanged("Repd_Set_Padding_Left");
                }
            }
        }

        public double? Repd_Set_Cell_Minimum_Height
        {
            get
            {
                // Stored separately from Repd_Set_Table_Cell_Fixed_Height; both can hold values at
                // once, and nothing here resolves which applies.
                return ToolsShare.Nvl(this._RepdSetCellMinimumHeight, 0d);
            }
            set
            {
                if ((this._RepdSetCellMinimumHeight != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetCellMinimumHeight = value;
                    this.SendPropertyChanged("Repd_Set_Cell_Minimum_Height");
                }
            }
        }

        public double? Repd_Set_Table_Cell_Fixed_Height
        {
            get
            {
                return ToolsShare.Nvl(this._RepdSetTableCellFixedHeight, 0d);
            }
            set
            {
                if ((this._RepdSetTableCellFixedHeight != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetTableCellFixedHeight = value;
                    this.SendPropertyChanged("Repd_Set_Table_Cell_Fixed_Height");
                }
            }
        }

        public double? Repd_Set_Leading_Othere_Lines
        {
            get
            {
                // The name keeps the Othere spelling, and the notification literal below matches
                // it exactly, so bindings must use that spelling.
                return ToolsShare.Nvl(this._RepdSetLeadingOthereLines, 0d);
            }
            set
            {
                if ((this._RepdSetLeadingOthereLines != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetLeadingOthereLines = value;
                    this.SendPropertyChanged("Repd_Set_Leading_Othere_Lines");
                }
            }
        }


        public double? Repd_Set_Is_Summation_Font_Size
        {
            get
            {
                // Defaulted through ToolsShare.Nvl with 0d like the other double? values; a change
                // raises notifications only under this property's name.
                return ToolsShare.Nvl(this._RepdSetIsSummationFontSize, 0d);
            }
            set
            {
                if ((this._RepdSetIsSummationFontSize != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetIsSummationFontSize = value;
                    this.SendPropertyChanged("Repd_Set_Is_Summation_Font_Size");
                }
            }
        }

       

        public char Repd_Set_Col_Run_Direction
        {
            get
            {
                // Returned directly; because the type is char, there is no null state, and an
                // unset value is '\0'.
                return this._RepdSetColRunDirection;
            }
            set
            {
                // Char comparison is by code unit, so 'a' and 'A' are different values and
                // swapping one for the other raises both events.
                if ((this._RepdSetColRunDirection != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetColRunDirection = value;
                    this.SendPropertyChanged("Repd_Set_Col_Run_Direction");
                }
            }
        }


        public string Repd_Set_Font_Color
        {
            get
            {
                // Held as an unvalidated string; any text, including null, is stored and returned
                // as given.
                return this._RepdSetFontColor;
            }
            set
            {
                if ((this._RepdSetFontColor != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetFontColor = value;
                    this.SendPropertyChanged("Repd_Set_Font_Color");
                }
            }
        }

        public string Repd_Set_String_Reference
        {
            get
            {
                // Returned without defaulting; null stays null for readers.
                return this._RepdSetStringReference;
            }
            set
            {
                if ((this._RepdSetStringReference != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetStringReference = value;
                    this.SendPropertyChanged("Repd_Set_String_Reference");
                }
            }
        }

        public double? Repd_Set_Table_Header_Font_Size
        {
            get
            {
                // The table header font size has its own field, separate from Repd_Set_Font_Size,
                // and reads default through ToolsShare.Nvl with 0d.
                return ToolsShare.Nvl(this._RepdSetTableHeaderFontSize, 0d);
            }
            set
            {
                if ((this._RepdSetTableHeaderFontSize != value))
                {
                    this.SendPropertyChanging();
                    this._RepdSetTableHeaderFontSize = value;
                    this.SendPropertyChanged("Repd_Set_Table_Header_Font_Size");
                }
            }
        }



    }
}
